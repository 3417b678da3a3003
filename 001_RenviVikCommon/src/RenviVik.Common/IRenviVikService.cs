/*
 * Declares the WCF contract through which a client drives the document service. Six operations
 * return a RenviVikResult, which pairs a success flag with a RenviVikDocument. The rest return a
 * plain bool, a string, or nothing.
 */
using System.ServiceModel;

namespace RenviVik.Common
{
    /// <summary>
    /// SessionMode.Allowed lets a binding use a session if it supports one, but does not require
    /// one.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IRenviVikService
    {
        [OperationContract]
        RenviVikResult IsRenviVikDocument(string fullFileName);

        [OperationContract]
        RenviVikResult Open(string appNameExt);

        [OperationContract]
        RenviVikResult Download();

        /// <summary>
        /// The document is sent as a data contract, so only its DataMember properties reach the
        /// service.
        /// </summary>
        [OperationContract]
        RenviVikResult Save(RenviVikDocument document, bool isNew, bool checkOut = false, string comments = "", bool newVersion = false);

        [OperationContract]
        RenviVikResult SaveAsVersion(RenviVikDocument document);

        [OperationContract]
        bool CloseDocument(RenviVikDocument document);

        [OperationContract]
        RenviVikResult ImportAsNewVersion(string fullFileName);

        [OperationContract]
        string GetWorkFolder();

        /// <summary>
        /// Ping is not marked one-way, so the caller still waits for the reply or a fault even
        /// though it returns nothing.
        /// </summary>
        [OperationContract]
        void Ping();

        [OperationContract]
        void About();

        [OperationContract]
        void MoveFileToCache(string fullFileName);

        [OperationContract]
        bool CheckInDocument(RenviVikDocument document);
    }
}
