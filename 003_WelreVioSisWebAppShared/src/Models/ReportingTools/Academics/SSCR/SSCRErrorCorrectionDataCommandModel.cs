/*
 * Groups error-correction rows under one id; Data starts empty.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRErrorCorrectionDataCommandModel
    {
        public int Id { get; set; }
        public List<SSCRErrorCorrectionModel> Data { get; set; } = new();
    }
}
