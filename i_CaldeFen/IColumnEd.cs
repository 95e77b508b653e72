using System;

namespace i_CaldeFen
{
    /// <summary>
    /// Edytor kryteriów kolumny profilu: kryteria kolumny zapisane jako tekst.
    /// </summary>
    public interface IColumnEd
    {
        String ToXml();
        void FromXml(String x);
    }
}
