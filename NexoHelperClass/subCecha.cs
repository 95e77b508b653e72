/*
 * ID and name pair fixed by the constructor; the parameterless one leaves ID 0 and Nazwa null.
 */
namespace NexoHelperClass
{
    public class subCecha
    {
        public subCecha() { }
        public subCecha(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
        public int ID { get; private set; }
        public string Nazwa { get; private set; }
    }
}
