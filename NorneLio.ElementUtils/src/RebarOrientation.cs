/*
 * Marks rebar direction as horizontal or vertical, with None for neither.
 */
namespace NorneLio.ElementUtils {
  public enum RebarOrientation {
    Horizontal,
    Vertical,
    None
  }
}
