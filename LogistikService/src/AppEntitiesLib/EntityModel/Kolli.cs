/*
 * Plain entity classes: Kolli with gross and net weight and volume as decimals, KolliItem with a
 * quantity, and Order with only an id.
 */
namespace AppEntitiesLib.EntityModel
{
    public class Kolli
    {
        public int Id { get; set; }
        public decimal GrossWeight { get; set; }
        public decimal GrossVolume { get; set; }
        public decimal NetWeight { get; set; }
        public decimal NetVolume { get; set; }
    }

    public class KolliItem
    {
        public int Id { get; set; }
        public decimal Quantity { get; set; }
    }

    public class Order
    {
        public int Id { get; set; }
    }
}
