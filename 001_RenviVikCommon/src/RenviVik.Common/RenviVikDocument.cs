/*
 * Carries a document's id, name, local file path, version number and SharePoint address between
 * client and service. The DataContractSerializer sends only the DataMember properties.
 */
using System.Runtime.Serialization;

namespace RenviVik.Common
{
    [DataContract]
    public class RenviVikDocument
    {
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string DocumentName { get; set; }

        [DataMember]
        public string FullFileName { get; set; }

        [DataMember]
        public int DocumentVersion { get; set; }

        [DataMember]
        public string SharePointUrl { get; set; }
    }
}
