/*
 * Checks the shared service contract and result type as WCF carries them. ContractDescription
 * reads the interface's operations, and their names must match the twelve listed exactly. A
 * successful result with a document must come back from DataContractSerializer with every field
 * intact, non-ASCII text included. Fail keeps the document it is given, or has none.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.Description;
using RenviVik.Common;
using Xunit;

namespace RenviVik.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ContractAndResultsTravelAsWcfCarriesThem()
        {
            // The names come from the interface's operation declarations, so adding, removing or
            // renaming one fails the check until the list changes; sorting the names makes
            // declaration order irrelevant.
            var contract = ContractDescription.GetContract(typeof(IRenviVikService));
            Assert.Equal(
                new[] { "About", "CheckInDocument", "CloseDocument", "Download", "GetWorkFolder", "ImportAsNewVersion",
                        "IsRenviVikDocument", "MoveFileToCache", "Open", "Ping", "Save", "SaveAsVersion" },
                contract.Operations.Select(o => o.Name).OrderBy(n => n).ToArray());

            var document = new RenviVikDocument
            {
                DocumentId = "42", DocumentName = "報告書.docx", FullFileName = @"C:\work\報告書.docx",
                DocumentVersion = 3, SharePointUrl = "http://localhost/sites/docs/報告書.docx"
            };
            var serializer = new DataContractSerializer(typeof(RenviVikResult));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, RenviVikResult.Ok(document));
            // WriteObject leaves the stream at its end, so without rewinding ReadObject would find
            // nothing to read.
            stream.Position = 0;
            var back = (RenviVikResult)serializer.ReadObject(stream);
            Assert.True(back.Result);
            // All five fields are compared as one array; a member the serializer skips comes back
            // as its default, null or 0, and shows up here.
            Assert.Equal(new object[] { "42", "報告書.docx", @"C:\work\報告書.docx", 3, "http://localhost/sites/docs/報告書.docx" },
                new object[] { back.Document.DocumentId, back.Document.DocumentName, back.Document.FullFileName,
                               back.Document.DocumentVersion, back.Document.SharePointUrl });

            var failed = RenviVikResult.Fail(document);
            Assert.False(failed.Result);
            // Same, not Equal: Fail must hand back the very instance it was given.
            Assert.Same(document, failed.Document);
            // With no argument, Fail gives a failed result that carries no document.
            Assert.False(RenviVikResult.Fail().Result);
            Assert.Null(RenviVikResult.Fail().Document);
        }
    }
}
