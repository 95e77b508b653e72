// Zastępnik InsERT nexo Sfera (stubs/InsERT): błędy walidacji i obiekty biznesowe (przestrzenie InsERT.Mox.*).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace InsERT.Mox.Validation
{
    public enum DataErrorSeverity { Information, Warning, Error }

    public interface IDataError
    {
        DataErrorSeverity Severity { get; }
    }

    /// <summary>Encja z błędami: ogólnymi i przypisanymi do pól.</summary>
    public interface ITypedDataErrorInfo
    {
        IEnumerable<IDataError> Errors { get; }
        IEnumerable<IGrouping<IDataError, string>> MemberErrors { get; }
    }
}

namespace InsERT.Mox.BusinessObjects
{
    public interface IBusinessObject
    {
        IEnumerable<Validation.ITypedDataErrorInfo> InvalidData { get; }
    }
}

namespace InsERT.Mox.ObiektyBiznesowe
{
    /// <summary>Obiekty zapisywane razem z obiektem biznesowym.</summary>
    public class UnitOfWork
    {
        internal UnitOfWork(IEnumerable<object> participants) { Participants = participants; }
        public IEnumerable<object> Participants { get; private set; }
    }

    public interface IObiektBiznesowy : BusinessObjects.IBusinessObject, IDisposable
    {
        UnitOfWork UnitOfWork { get; }
    }
}

namespace InsERT.Mox.DatabaseAccess
{
    [Flags]
    public enum DbConnectionFlags { None = 0, Open = 1 }

    public interface IDbConnectionFactory
    {
        DbConnection CreateConnection(DbConnectionFlags flags);
    }
}
