/*
 * ID and name pair with public setters, so callers may change both after construction.
 */
namespace NexoHelperClass
{
    public class subPW
    {
        public subPW() { }
        public subPW(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
        public int ID { get; set; }
        public string Nazwa { get; set; }
    }
}
