/*
 * File extension entry with id, name and code. The only constructor takes name and code, so there
 * is no parameterless way to build one; Id stays 0 until set.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class ExtensionModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        #endregion
        #region Constructor
        public ExtensionModel(string name, string code)
        {
            this.Name = name;
            this.Code = code;
        }
        #endregion
    }
}
