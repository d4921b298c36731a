namespace NorneLio.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
