/*
 * One signed-document search hit: provider and account ids, name, title, creation and optional
 * signing time, and the signee list.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class SignedDocumentSearchResultModel
    {
        public string ProviderId { get; set; }
        public string ProviderAccountId { get; set; }
        public string Name { get; set; }
        public string Title { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateSigned { get; set; }
        /// <summary>
        /// No initializer, so Signees is null until it is assigned.
        /// </summary>
        public string[] Signees { get; set; } 
    }
}
