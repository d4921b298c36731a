namespace NorneLio.SplitExtentions.Models.Settings
{
  public class HostLayoutSplitSettings
  {
  }
}
