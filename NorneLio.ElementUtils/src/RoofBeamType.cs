/*
 * Roof beam kinds as power-of-two bit flags, so one value can combine several; Undefined is zero,
 * meaning none set.
 */
using System;

namespace NorneLio.ElementUtils
{
  [Flags]
  public enum RoofBeamType
  {
    Undefined = 0,
    Rafter = 1,
    Hip = 2,
    Valley = 4,
    Ridge = 8,
    Trimer = 16,
    Girder = 32,
    Sleeper = 64
  }
}
