/*
 * Wraps the outcome of a service call as a success flag plus the affected document. The static
 * factories set both properties in one step.
 */
using System.Runtime.Serialization;

namespace RenviVik.Common
{
    [DataContract]
    public class RenviVikResult
    {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public RenviVikDocument Document { get; set; }

        public static RenviVikResult Ok(RenviVikDocument doc)
        {
            var retVal = new RenviVikResult();
            retVal.Result = true;
            retVal.Document = doc;
            return retVal;
        }

        /// <summary>
        /// Fail keeps the document, so the caller still learns which document the failure applies
        /// to.
        /// </summary>
        public static RenviVikResult Fail(RenviVikDocument doc)
        {
            var retVal = new RenviVikResult();
            retVal.Result = false;
            retVal.Document = doc;
            return retVal;
        }

        /// <summary>
        /// This overload leaves Document null, so callers must check Result before reading
        /// Document.
        /// </summary>
        public static RenviVikResult Fail()
        {
            var retVal = new RenviVikResult();
            retVal.Result = false;
            retVal.Document = null;
            return retVal;
        }
    }
}
