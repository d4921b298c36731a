/*
 * Tags a wall location as Start, End or Midlle; Invalid is -1, so default(WallEndType) is Start.
 */
namespace NorneLio.ElementUtils.WallUtils
{
  public enum WallEndType
  {
    Invalid = -1,
    Start,
    End,
    Midlle
  }
}
