namespace NorneLio.SplitExtentions.Persistance
{
  public class DocumentContainer
  {
  }
}
