/*
 * Holds an error message with its validation severity; both are set only by the constructor.
 */
using InsERT.Mox.Validation;

public class BladInfo
{
    public string Tresc { get; private set; }
    public DataErrorSeverity Waznosc { get; private set; }

    public BladInfo(string tresc, DataErrorSeverity waznosc)
    {
        this.Tresc = tresc;
        this.Waznosc = waznosc;
    }
}
