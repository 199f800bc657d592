/*
 * Base of the four SSCR record types, set up for System.Text.Json polymorphism. A JSON "JsonType"
 * property of "001" to "004" selects the subclass when deserializing and is written out when
 * serializing one.
 */
using System.Text.Json.Serialization;


namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    /// <summary>
    /// The discriminator lives in "JsonType", not in RecordType, although each subclass constructor
    /// sets RecordType to the same code.
    /// </summary>
    [JsonPolymorphic(TypeDiscriminatorPropertyName = "JsonType")]
    [JsonDerivedType(typeof(SSCR001Model), typeDiscriminator: "001")]
    [JsonDerivedType(typeof(SSCR002Model), typeDiscriminator: "002")]
    [JsonDerivedType(typeof(SSCR003Model), typeDiscriminator: "003")]
    [JsonDerivedType(typeof(SSCR004Model), typeDiscriminator: "004")]
    public class SSCRModel
    {
        public int Id { get; set; }
        public string RecordType { get; set; }
        public string StudentCurrentSSN { get; set; }
        public string OPEID { get; set; }
        public string BundleRejectedFlag { get; set; }
        public string ErrorCode1 { get; set; }
        public string ErrorCode2 { get; set; }
        public string ErrorCode3 { get; set; }
        public string ErrorCode4 { get; set; }
        public string ErrorCode5 { get; set; }
        /// <summary>
        /// Each filler defaults to a single space.
        /// </summary>
        public string Filler2 { get; set; } = " ";
        public string Filler3 { get; set; } = " ";
        public string Filler4 { get; set; } = " ";
        public string Filler5 { get; set; } = " ";
        public string Filler6 { get; set; } = " ";
    }

}
