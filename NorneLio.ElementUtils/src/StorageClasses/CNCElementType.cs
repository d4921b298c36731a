/*
 * Categories of CNC elements such as chords, webs, plates, studs and panels; none is zero, so it
 * is the default.
 */
namespace NorneLio.ElementUtils.StorageClasses
{
  public enum CNCElementType
  {
    none,
    chord,
    web,
    plate,
    hole,
    stud,
    log,
    frameBeam,
    detail,
    panel,
    sheathing
  }
}
