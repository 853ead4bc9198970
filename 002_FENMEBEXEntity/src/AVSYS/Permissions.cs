/*
 * Lists, per category, the device, signal, splice wall, seat and sip entries that make up a role's
 * permissions, most of them identified by token alone.
 */
using System.Collections.Generic;

namespace FENMEBEX.Entity.AVSYS
{
  /// <summary>
  /// 权限类
  /// </summary>
  public class Permissions
  {
    /// <summary>
    /// Each list stays null until it is assigned, since no initializer creates it.
    /// </summary>
    public List<Device> devices { get; set; }
    public List<SignalAvsys> signals { get; set; }
    public List<Splicewall> spliceWalls { get; set; }
    public List<Seat> seats { get; set; }
    public List<Sip> sips { get; set; }
  }

  /// <summary>
  /// 中控设备
  /// </summary>
  public class Device
  {
    public string token { get; set; }
  }

  public class Splicewall
  {
    public string token { get; set; }
    public string ip { get; set; }
    /// <summary>
    /// Nothing here checks cols and rows against each other or against the resolution string.
    /// </summary>
    public int cols { get; set; }
    public int rows { get; set; }
    public string spliceWallResolution { get; set; }
    public string spliceWallName { get; set; }
  }

  public class Seat
  {
    public string token { get; set; }
  }

  public class Sip
  {
    public string token { get; set; }
  }
}
