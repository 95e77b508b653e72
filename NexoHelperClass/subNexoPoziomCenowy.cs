/*
 * ID and name pair with public setters, so it can be filled after the parameterless constructor as
 * well.
 */
namespace NexoHelperClass
{
    public class subNexoPoziomCenowy
    {
        public subNexoPoziomCenowy() { }
        public subNexoPoziomCenowy(int id, string nazwa)
        {
            this.ID = id;
            this.Nazwa = nazwa;
        }
        public int ID { get; set; }
        public string Nazwa { get; set; }
    }
}
