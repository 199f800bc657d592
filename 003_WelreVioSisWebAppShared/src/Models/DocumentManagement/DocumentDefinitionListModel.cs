/*
 * Lighter row shape of a document definition for listings. It carries identity, naming, type,
 * scope and default status ids, but none of the child collections or the upload and review
 * settings of the edit model.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentDefinitionListModel : BaseCrudModel, ICrudModel
    {
        #region Properties
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public bool IsDownloadable { get; set; }
        public string Instructions { get; set; }
        public int DocumentTypeId { get; set; }
        public string DocumentScope { get; set; }
        public int? DefaultDocumentStatusId { get; set; }
        public int? DefaultUploadDocumentStatusId { get; set; }
        #endregion
    }
}
