/*
 * Drives a group of motion axes through the IMNet driver wrapper, turning stored settings
 * (profile, relative or absolute mode, velocities, times, arc geometry, distances) into driver
 * calls. Each operation picks one of three routes. Ring 255 dispatches on the master type to
 * card-specific per-axis calls. A slave number other than IMNet.cn_INT uses the mnet_m204 calls
 * with that number minus 16. Everything else uses the mnet_m1a group calls. The Axes setter must
 * run first, because it allocates the per-axis buffers that the status getters fill and return as
 * the same array instances on every read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using ElviZa;

namespace Motionnet
{
/// <summary>
/// 功能描述：軸群組。
/// 修改記錄：2017/07/13,New。
/// </summary>


public class AXISGROUP
{
  //enumeration.
  #region Structures.
  public enum eVelProfile : int  //Velocity Profile
  {
    /// <summary>
    /// Default profile; Move uses the tr_ calls for relative moves and the ta_ calls for absolute
    /// moves when this is selected.
    /// </summary>
    TCurve,
    /// <summary>
    /// Selects the sr_ (relative) and sa_ (absolute) calls in Move; only the mnet_m204 S-curve
    /// calls also receive SVacc and SVdec.
    /// </summary>
    SCurve,
  };
  public enum eMoveMode : int
  {
    /// <summary>
    /// Default mode; DistArray values go to the relative start calls (tr_ or sr_ names) on every
    /// route.
    /// </summary>
    Relative,
    /// <summary>
    /// DistArray values go to the absolute start calls (ta_ or sa_ names); the path methods always
    /// use absolute T-curve calls whatever this setting is.
    /// </summary>
    Absolute,
  };
  public enum eStopMode : int
  {
    /// <summary>
    /// Stop sends emg_stop calls, which take no deceleration time.
    /// </summary>
    EmgStop,
    /// <summary>
    /// Default; Stop sends sd_stop calls with Tdec, except on the mnet_m1a route, whose group stop
    /// takes only ring and group.
    /// </summary>
    SdStop,
  };
  public enum eInterpolationMode : int
  {
    /// <summary>
    /// Default; Move sends DistArray entries as a one- to four-axis line or single-axis move,
    /// depending on how many IP slots are used.
    /// </summary>
    Line,
    /// <summary>
    /// Move sends Cx, Cy, Ex and Ey instead of DistArray; most routes take two-axis arcs only, and
    /// three-axis arcs start only through the M114/M118 T-curve calls, which also use DistanceZ.
    /// </summary>
    Arc,
  };
  public enum eDir : int
  {
    /// <summary>
    /// The enum value of Negative is 0, but Move and the path methods send 1 to the driver for
    /// Negative and 0 for Positive, so the enum value is never passed through directly.
    /// </summary>
    Negative,
    Positive,
  };
  #endregion
  #region MemberVariable.
  /// <summary>
  /// Driver wrapper that receives every call made here; only the constructors assign it.
  /// </summary>
  private IMNet m_MNet;
  /// <summary>
  /// Ring number sent with every mnet_ call; the value 255 switches all methods to the
  /// per-master-type route, and the master constructor may offset it by StartRing.
  /// </summary>
  private ushort m_Ring;  //Ring Number
  /// <summary>
  /// Group number used by the mnet_m1a group calls: set group, group stop, group reset, and the
  /// group line, arc and continuous calls.
  /// </summary>
  private ushort m_Group;  //Group Number
  /// <summary>
  /// Created only when the group number is above 0, so it stays null for group 0.
  /// </summary>
  public TreeNode Treenode;
  /// <summary>
  /// Copy of the driver's StartRing taken by the master constructor; the slave constructor leaves
  /// it at 0 and nothing in this class reads it back.
  /// </summary>
  public ushort sRing; 

  /// <summary>
  /// The per-axis status buffers are sized by the Axes setter and stay null until it runs. The
  /// getters write into them in place and return the same instance, so an array a caller keeps
  /// changes on the next read.
  /// </summary>
  private int[] cmds;  //siwtch machine position
  private int[] poss;  //slave position
  private uint[] spds;
  /// <summary>
  /// Distances or target positions read by Move, indexed through the values in IP; the Axes setter
  /// replaces it with a zero-filled array of the new length.
  /// </summary>
  private int[] distArray;
  private ushort[] mcsts;
  private uint[] iosts;
  private int[] ersts;
  private bool[] repeat;
  
  /// <summary>
  /// Axis numbers of the group in order; the M114 and mnet_m1a calls pass these numbers, while the
  /// SPC and PCE_M134 loops pass the loop index 0 to 3 instead.
  /// </summary>
  public List<ushort> axes = new List<ushort>();

  /// <summary>
  /// Path that MSDStep and AutoStart read point by point; PathFile replaces it, and a load that
  /// returns null leaves it null, which makes those two methods return at once.
  /// </summary>
  public MPath Path;  //path array

  /// <summary>
  /// Last driver return code, shared by the Axes setter, the getters, Reset and Move; any branch
  /// that makes no storing call leaves the earlier value in place.
  /// </summary>
  private Int16 ret;
  /// <summary>
  /// The value IMNet.cn_INT selects the mnet_m1a group route; any other value selects the mnet_m204
  /// route with m_SWNO - 16 as the slave index. Only the master constructor changes it.
  /// </summary>
  private ushort m_SWNO = IMNet.cn_INT;  //Slave Number 99 stands for INT
  /// <summary>
  /// Master type that picks the card calls when the ring is 255; Move's M114/M118 test reads
  /// m_MNet.MType instead of this field.
  /// </summary>
  public eMasterType m_MType;

  /// <summary>
  /// Defaults: controlled-deceleration stop, relative moves, T-curve profile and line
  /// interpolation.
  /// </summary>
  private eStopMode stop_mode = eStopMode.SdStop;
  private eMoveMode move_mode = eMoveMode.Relative;
  private eVelProfile vel_profile = eVelProfile.TCurve;
  /// <summary>
  /// Start velocity, maximum velocity and the two times are passed unchanged to every start call,
  /// and StrVel and MaxVel also bound the SVacc/SVdec check.
  /// </summary>
  private UInt32 m_StrVel = 100;  //unit: pps
  private UInt32 m_MaxVel = 10000;  //unit: pps
  private float m_Tacc = 0.1f;  //unit: second
  private float m_Tdec = 0.1f;  //unit: second
  /// <summary>
  /// Only the mnet_m204 S-curve calls receive SVacc and SVdec; every other route leaves them
  /// unused.
  /// </summary>
  private double m_SVacc = 0.0;  //unit: pps
  private double m_SVdec = 0.0;  //unit: pps
  private eInterpolationMode itp_mode = eInterpolationMode.Line;

  /// <summary>
  /// Arc center and end point passed as-is to the arc calls; Cy starts at 0 and the other three at
  /// 10000. The mnet_m204 arc calls receive them converted to double.
  /// </summary>
  private Int32 m_Cx = 10000;
  private Int32 m_Cy;
  private Int32 m_Ex = 10000;
  private Int32 m_Ey = 10000;
  /// <summary>
  /// Third value used only by the M114/M118 three-axis arc calls.
  /// </summary>
  private Int32 m_DistZ = 10000;

  /// <summary>
  /// Set only after a load that returned a path, so a failed load leaves the previous name here.
  /// </summary>
  private string _pathFile;
  #endregion

  #region public Variable.
  /// <summary>
  /// Reports m_Ring, which for cn_INT groups built by the master constructor already includes the
  /// driver's StartRing.
  /// </summary>
  [Category("Information"), Description("Ring Number")]
  public ushort Ring { get { return m_Ring; } }
  [Category("Information"), Description("Group Number")]
  public ushort Group { get { return m_Group; } }
  #endregion

  #region Constructor.
  //0: Master  
  public AXISGROUP(IMNet mn, UInt16 cn, UInt16 rn, UInt16 gn, eMasterType mt)
  {
      // Master constructor; cn is stored as the slave number and decides the route for every later
      // call.
      m_MNet = mn;
      m_Ring = rn;
      m_Group = gn;
      m_MType = mt;
      
      // Only this constructor sets the slave number; with cn equal to IMNet.cn_INT the group uses
      // the mnet_m1a route unless its ring is 255.
      m_SWNO = cn;
      // Rings of cn_INT groups are counted from the driver's StartRing: rn 1 with StartRing 2
      // gives m_Ring 3. Groups with another slave number keep rn as given. A sum past 65535 wraps
      // in the ushort cast.
      if (cn == IMNet.cn_INT) {
        m_Ring = (ushort)(m_Ring + m_MNet.StartRing);
      }
      sRing = m_MNet.StartRing;
      // Tree nodes are made only for group numbers above 0; this constructor uses image index 3.
      if (gn > 0)
      {
        this.Treenode = new TreeNode("AxisGroup" + gn, 3, 3);
      }
  }
  //1: Slave
  public AXISGROUP(IMNet mn, UInt16 rn, UInt16 gn, eMasterType mt)
  {
    // Slave constructor: it leaves m_SWNO at IMNet.cn_INT and sRing at 0, so unless rn is 255 the
    // group uses the mnet_m1a route with the ring number unshifted.
    m_MNet = mn;
    m_Ring = rn;
    m_Group = gn;
    m_MType = mt;
    // Image index 15 here versus 3 in the master constructor, so the two kinds of group show
    // differently in the tree.
    if (gn > 0)
    {
      this.Treenode = new TreeNode("AxisGroup" + gn, 15, 15);
    }
  }
  #endregion

  #region Method.
  /// <summary>
  /// Sends a zero-length axis list for this ring and group; the one-element array only gives the
  /// call a non-null buffer. The local axes list and buffers are not touched.
  /// </summary>
  public void ClearGroup() {
    ushort[] inp = new ushort[1];
    m_MNet.mnet_m1a_set_group(m_Ring, m_Group, inp, 0);
  }

  [System.ComponentModel.Browsable(false)]
  public ushort[] Axes
  {
    // ToArray returns a copy, so editing the returned array does not change the group.
    get { return axes.ToArray(); }
    set
    {
      // Only the mnet_m1a route registers the axes with the driver; ring 255 and remote slaves
      // skip the call, so the check below sees the ret left by the last driver call.
      if (m_Ring != 255 && m_SWNO == IMNet.cn_INT) //switch machine without expansion slave
      {
        ret = m_MNet.mnet_m1a_set_group(m_Ring, m_Group, value, (ushort)value.Length);
      }
      // On a nonzero code the old list and buffers stay, and the getters keep working on the
      // previous axis set.
      if (ret == 0)
      {
        axes.Clear();
        axes.AddRange(value);
        
        // All buffers are reallocated at the new length and zero-filled, which also discards any
        // DistArray set earlier; the getters and Move index these arrays, so they fail on null
        // until this has run once with ret 0.
        distArray = new int[value.Length];
        cmds = new int[value.Length];
        poss = new int[value.Length];
        spds = new uint[value.Length];
        mcsts = new ushort[value.Length];
        ersts = new int[value.Length];
        iosts = new uint[value.Length];
        repeat = new bool[value.Length];
      }
    }
  }
  [Category("Operation"), Description("Move Mode")]
  public eMoveMode MoveMode
  {
    get { return move_mode; }
    set { move_mode = value; }
  }
  /// <summary>
  /// Read by Stop at call time only.
  /// </summary>
  [Category("Operation"), Description("Stop Mode")]
  public eStopMode StopMode
  {
    get { return stop_mode; }
    set { stop_mode = value; }
  }
  /// <summary>
  /// Move picks the T-curve or S-curve branch from this on each call.
  /// </summary>
  [Category("Operation"), Description("Velocity Profile")]
  public eVelProfile VelProfile
  {
    get { return vel_profile; }
    set { vel_profile = value; }
  }
  /// <summary>
  /// Passed unchanged to every start call; it is also the lower end in the SVacc and SVdec range
  /// check.
  /// </summary>
  [Category("Operation"), Description("Starting velocity in unit of pulse per second")]
  public UInt32 StrVel
  {
    get { return m_StrVel; }
    set { m_StrVel = value; }
  }
  [Category("Operation"), Description("Maximum velocity in unit of pulse per second")]
  public UInt32 MaxVel
  {
    get { return m_MaxVel; }
    set { m_MaxVel = value; }
  }
  /// <summary>
  /// Passed to every start call; Tdec is also the deceleration time for controlled stops on the
  /// per-axis routes.
  /// </summary>
  [Category("Operation"), Description("Specified acceleration time in unit of second")]
  public float Tacc
  {
    get { return m_Tacc; }
    set { m_Tacc = value; }
  }
  [Category("Operation"), Description("Specified deceleration time in unit of second")]
  public float Tdec
  {
    get { return m_Tdec; }
    set { m_Tdec = value; }
  }
  [Category("Operation"), Description("Specified velocity interval in which S-curve acceleration is performed. (Unit: pps),The range of Svacc: 0 ~ (MaxVel-StrVel)/2")]
  [System.ComponentModel.Browsable(false)]
  public double SVacc
  {
    get { return m_SVacc; }
    set
    {
      // Negative values are caught by looking for a minus sign in the text form. The upper bound
      // uses unsigned integer division: MaxVel 10000 and StrVel 100 give 9900 / 2 = 4950, so 4950
      // passes and 4950.5 shows the message.
      if (value.ToString().Contains("-") || Convert.ToDouble(value) > Convert.ToDouble((m_MaxVel - m_StrVel) / 2))
      {
        MessageBox.Show("Out of range!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      m_SVacc = value;
    }
  }
  [Category("Operation"), Description("Specified velocity interval in which S-curve deceleration is performed. (Unit: pps),The range of Svdcc: 0 ~ (MaxVel-StrVel)/2")]
  [System.ComponentModel.Browsable(false)]
  public double SVdec
  {
    get { return m_SVdec; }
    set
    {
      // Same range test as SVacc, made against the MaxVel and StrVel current at assignment; later
      // changes to those do not recheck a stored value.
      if (value.ToString().Contains("-") || Convert.ToDouble(value) > Convert.ToDouble((m_MaxVel - m_StrVel) / 2))
      {
        MessageBox.Show("Out of range!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      m_SVdec = value;
    }
  }
  /// <summary>
  /// Move's line or arc choice; the path methods ignore it and follow each point's own type.
  /// </summary>
  [Category("Operation"), Description("Interpolation Mode")]
  public eInterpolationMode InterpolationMode
  {
    get { return itp_mode; }
    set { itp_mode = value; }
  }
  [Category("Operation"), Description("X-axis position of center")]
  public Int32 Cx
  {
    // Center and end values feed every arc call in Move; the path methods send each point's own
    // values instead.
    get { return m_Cx; }
    set { m_Cx = value; }
  }
  [Category("Operation"), Description("Y-axis position of center")]
  public Int32 Cy
  {
    get { return m_Cy; }
    set { m_Cy = value; }
  }
  [Category("Operation"), Description("X-axis position of end")]
  public Int32 Ex
  {
    get { return m_Ex; }
    set { m_Ex = value; }
  }
  [Category("Operation"), Description("Y-axis position of end")]
  public Int32 Ey
  {
    get { return m_Ey; }
    set { m_Ey = value; }
  }
  [Category("Operation"), Description("Distance / Position (pulse)")]
  public Int32[] DistArray
  {
    // Returns the live buffer, so callers can write distances element by element; assigning a new
    // array replaces it until the next Axes set reallocates it.
    get { return distArray; }
    set { distArray = value; }
  }
  [Category("Operation"), Description("DistanceZ / PositionZ (pulse)")]
  public Int32 DistanceZ
  {
    // Used only by the M114/M118 three-axis arc calls in Move.
    get { return m_DistZ; }
    set { m_DistZ = value; }
  }
  [System.ComponentModel.Browsable(false)]
  public int[] Cmds
  {
    get {
      // Ring 255 dispatches on m_MType; the first group of types makes no call and the buffer
      // returns its previous contents. The card loops read slots 0 to 3, so the buffer needs at
      // least four entries.
      if (m_Ring == 255) {  //switch's ring number is ff
        switch(m_MType){
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            // SPC_2000 fills the whole buffer in one call.
            m_MNet.m124_get_command_all(cmds);
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              // SPC_5000 calls use card number 0 and the loop index as the axis.
              m_MNet._mym4_get_command(0, i, ref cmds[i]);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++)
            {
              // The M114 and M118 family passes the slave number and the stored axis number, not
              // the loop index, so axes must hold four entries.
              m_MNet._m114_get_command(m_SWNO, axes[i], ref cmds[i]); //expansion slave without PCI_M118_GL
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              // PCE_M134 uses the slave number with the loop index as the axis.
              m_MNet._m134_get_command(m_SWNO, i, ref cmds[i]);
            }
            break;
        }
      }
      else {  //normal
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          // Remote slaves are addressed as m_SWNO minus 16: a slave number of 20 becomes index 4.
          m_MNet.mnet_m204_get_command_all(m_Ring, (ushort)(m_SWNO - 16), cmds);
        }
        else {  //switch machine without expansion slave
          // The mnet_m1a call reads the axes list and writes the matching buffer slots; its code
          // goes to ret, and the buffer is returned either way.
          ret = m_MNet.mnet_m1a_get_command_all(m_Ring, axes, cmds);
        }
      }
      return cmds;
    }
  }
  [System.ComponentModel.Browsable(false)]
  public Int32[] Poss
  {
    get
    {
      // Same dispatch as Cmds, reading positions into poss; the first group of master types again
      // leaves the buffer unchanged.
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            // SPC_2000 reads all positions in one call.
            m_MNet.m124_get_position_all(poss);
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_get_position(0, i, ref poss[i]);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              // As in Cmds, the M114 family reads the stored axis numbers for slots 0 to 3.
              m_MNet._m114_get_position(m_SWNO, axes[i], ref poss[i]);  //expansion slave without PCI_M118_GL
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m134_get_position(m_SWNO, i, ref poss[i]);
            }
            break;
        }
      }
      else {
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          // Remote slave positions use the same m_SWNO - 16 index; this call's code is not
          // checked.
          m_MNet.mnet_m204_get_position_all(m_Ring, (ushort)(m_SWNO - 16), poss);
        }
        else if ((ret = m_MNet.mnet_m1a_get_position_all(m_Ring, axes, poss)) != 0) {
          for (int i = 0; i < axes.Count; i++) {
            poss[i] = -1111;
          }
        }
      }
      return poss;
    }
  }
  [System.ComponentModel.Browsable(false)]
  public uint[] Spds
  {
    get
    {
      // Scratch for the remote-slave call, which reports speeds as doubles; it is sized by the
      // axis count while the copy loop reads four slots.
      double[] dspds = new double[axes.Count];
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            // SPC_2000 reads all current speeds into spds in one call.
            m_MNet.m124_get_current_speed_all(spds);
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_get_current_speed(0, i, ref spds[i]);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              // M114 family: speeds per stored axis number, slots 0 to 3.
              m_MNet._m114_get_current_speed(m_SWNO, axes[i], ref spds[i]);  //expansion slave without PCI_M118_GL
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m134_get_current_speed(m_SWNO, i, ref spds[i]);
            }
            break;
        }
      }
      else{
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          m_MNet.mnet_m204_get_current_speed_all(m_Ring, (ushort)(m_SWNO - 16), dspds);
          // Each double goes through Convert.ToUInt32, which rounds to the nearest whole number
          // with halves to even: 1500.5 gives 1500 and 1501.5 gives 1502; a negative value throws
          // OverflowException.
          for (ushort i = 0; i < 4; i++)
          {
            spds[i] = Convert.ToUInt32(dspds[i]);
          }
        }
        else { //switch machine without expansion slave
          // The mnet_m1a call writes unsigned speeds straight into spds, so no conversion is
          // needed.
          m_MNet.mnet_m1a_get_current_speed_all(m_Ring, axes, spds);
        }
      }
      return spds;
    }
  }
  [System.ComponentModel.Browsable(false)]
  public ushort[] McSts
  {
    get
    {
      // Four-slot scratch for the card calls that report motion-done status as signed shorts; each
      // value is converted to ushort into mcsts.
      short[] ints = new short[4];
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            // SPC_2000 reads all four in one call, then copies each into mcsts.
            m_MNet.m124_motion_done_all(ints);
            for (int i = 0; i < 4; i++) {
              mcsts[i] = Convert.ToUInt16(ints[i]);
            }
            break;
          case eMasterType.SPC_5000:
            // SPC_5000 and the M114 family loop over the axis count, while SPC_2000 and PCE_M134
            // loop over exactly four.
            for (ushort i = 0; i < axes.Count; i++) {
              ints[i] = m_MNet._mym4_motion_done(0, i);
              mcsts[i] = Convert.ToUInt16(ints[i]);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < axes.Count; i++) {
              ints[i] = m_MNet._m114_motion_done(m_SWNO, axes[i]);  //expansion slave without PCI_M118_GL
              mcsts[i] = Convert.ToUInt16(ints[i]);
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              // PCE_M134 returns each status directly and it is stored in both arrays.
              ints[i] = m_MNet._m134_motion_done(m_SWNO, i);
              mcsts[i] = Convert.ToUInt16(ints[i]);
            }
            break;
        }
      }
      else {
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          // Remote slaves write ushort status straight into mcsts through the m_SWNO - 16 index.
          m_MNet.mnet_m204_motion_done_all(m_Ring, (ushort)(m_SWNO - 16), mcsts);
        }
        else { //switch machine without expansion slave
          // The mnet_m1a call fills mcsts for the listed axes in one call.
          m_MNet.mnet_m1a_motion_done_all(m_Ring, axes, mcsts);
        }
      }
      return mcsts;
    }
  }
  [System.ComponentModel.Browsable(false)]
  public int[] ErSts
  {
    get
    {
      // Reads error counters; here PCE_M134 joins the types that make no call, unlike the other
      // getters.
      if (m_Ring == 255) {  //switch's ring number is ff
        // Scratch for the short counters, sized by the axis count while the loops below read four
        // slots.
        short[] inps = new short[axes.Count];
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCE_M134:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            for (ushort i = 0; i < 4; i++) {
              // The SPC_2000 counter call takes only the axis index; each short widens to int in
              // ersts.
              m_MNet.m124_get_error_counter(i, ref inps[i]);
              ersts[i] = inps[i];
            }
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_get_error_counter(0, i, ref inps[i]);
              ersts[i] = inps[i];
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              // M114 family: counter per stored axis number, copied into ersts.
              m_MNet._m114_get_error_counter(m_SWNO, axes[i], ref inps[i]);  //expansion slave without PCI_M118_GL
              ersts[i] = inps[i];
            }
            break;
        }
      }
      else {
        // Only the mnet_m1a route reads anything; for remote slaves the buffer returns whatever it
        // already held.
        if (m_SWNO == IMNet.cn_INT) { //switch machine without expansion slave
          for (int i = 0; i < axes.Count; i++) {
            // Each axis is checked one call at a time by its stored axis number, writing ersts[i]
            // through ref.
            m_MNet.mnet_m1a_check_error(m_Ring, axes[i], ref ersts[i]);
          }
        }
      }
      return ersts;
    }
  }
  [System.ComponentModel.Browsable(false)]
  public uint[] IoSts
  {
    get
    {
      // ushort scratch for the card and remote-slave calls, widened into the uint iosts; sized by
      // the axis count while the loops use four slots.
      ushort[] inp = new ushort[axes.Count];
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            // SPC_2000 reads all I/O status words in one call, then each is widened.
            m_MNet.m124_get_io_status_all(inp);
            for (int i = 0; i < 4; i++) {
              iosts[i] = Convert.ToUInt32(inp[i]);
            }
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_get_io_status(0, i, ref inp[i]);
              iosts[i] = Convert.ToUInt32(inp[i]);
            }
            break;

          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              // M114 family: status per stored axis number, slots 0 to 3.
              m_MNet._m114_get_io_status(m_SWNO, axes[i], ref inp[i]);  //expansion slave without PCI_M118_GL
              iosts[i] = Convert.ToUInt32(inp[i]);
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m134_get_io_status(m_SWNO, i, ref inp[i]);
              iosts[i] = Convert.ToUInt32(inp[i]);
            }
            break;
        }
      }
      else {
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          // Remote slave status arrives as ushort through the m_SWNO - 16 index and is widened
          // into the first four slots.
          m_MNet.mnet_m204_get_io_status_all(m_Ring, (ushort)(m_SWNO - 16), inp);
          for (int i = 0; i < 4; i++) {
            iosts[i] = Convert.ToUInt32(inp[i]);
          }
        }
        else { //switch machine without expansion slave
          // The mnet_m1a call fills iosts directly as uint, skipping the scratch array.
          m_MNet.mnet_m1a_get_io_status_all(m_Ring, axes, iosts);
        }
      }
      return iosts;
    }
  }
  [System.ComponentModel.Editor(typeof(System.Windows.Forms.Design.FileNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
  public string PathFile
  {
    get
    {
      return _pathFile;
    }
    set
    {
      // Setting loads the file as an MPath through the XML serializer; problems are reported as
      // messages in the main form's information list, not thrown.
      string msg = "";
      // A missing file only logs a message; Path and the stored file name keep their earlier
      // values.
      if (System.IO.File.Exists(value))
      {
        // Path is assigned before the null check, so a load that returns null clears the current
        // path and MSDStep and AutoStart then return at once.
        Path = welrinix.XML.ObjectXMLSerializer<MPath>.Load(value);
        if (Path == null)
        {
          msg = "Unable to load path from file '" + value.ToString() + "'!";
          // Inserting at index 0 puts the newest message first in the list.
          MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, msg, MainForm.LII));
          return;
        }
        // The name is stored only after a load that returned a path.
        _pathFile = value;
      }
      else
      {
        msg = "The file '" + value.ToString() + "' does not exist!";
        MainForm.lView_Information.Items.Insert(0, MainForm.SetMessage(0, msg, MainForm.LII));
      }
    }
  }
  /// <summary>
  /// Halts the group with the stored stop mode; it reads only the stop mode, ring, slave number,
  /// master type and Tdec, and returns no driver code.
  /// </summary>
  public void Stop()
  {
    // Controlled stop: every per-axis call gets Tdec as its deceleration time.
    if (stop_mode == eStopMode.SdStop) {
      // Ring 255 dispatches on the master type; the first group of types makes no call, so nothing
      // is stopped for them.
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            for (ushort i = 0; i < 4; i++) {
              // SPC_2000 stops axes 0 to 3 one by one with the same Tdec.
              m_MNet.m124_sd_stop(i, m_Tdec);
            }
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_sd_stop(0, i, m_Tdec);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              // The M114 family stops the stored axis numbers, so axes must hold four entries.
              m_MNet._m114_sd_stop(m_SWNO, axes[i], m_Tdec);
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m134_sd_stop(m_SWNO, i, m_Tdec);
            }
            break;
        }
      }
      else {  //normal
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          for (ushort i = 0; i < 4; i++) {
            // Remote slaves are stopped by index 0 to 3 whatever the axis count of the group.
            m_MNet.mnet_m204_sd_stop(m_Ring, (ushort)(m_SWNO - 16), i, m_Tdec);
          }
        }
        else { //switch machine without expansion slave
          // The mnet_m1a route stops the whole group in one call, which takes no deceleration time
          // here.
          m_MNet.mnet_m1a_group_sd_stop(m_Ring, m_Group);
        }
      }
    }
    else if (stop_mode == eStopMode.EmgStop) {
      // Emergency stop follows the same routing with calls that take no time argument; a stop mode
      // outside the two named values matches neither branch and nothing is sent.
      if (m_Ring == 255) {  //switch's ring number is ff
        switch (m_MType) {
          case eMasterType.EPC_1800:
          case eMasterType.EPC_1820:
          case eMasterType.EPC_1801:
          case eMasterType.EPC_1821:
          case eMasterType.PCI_M114_GM:
          case eMasterType.PCI_M114_GL_QUARITO:
          case eMasterType.PCE_M114_GH:
            break;
          case eMasterType.SPC_2000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet.m124_emg_stop(i);
            }
            break;
          case eMasterType.SPC_5000:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._mym4_emg_stop(0, i);
            }
            break;
          case eMasterType.PCI_M114_GL:
          case eMasterType.PCI_M114_GH:
          case eMasterType.PCI_M114:
          case eMasterType.PCE_M114_GM:
          case eMasterType.PCE_M114:
          case eMasterType.PCE_M114_GL:
          case eMasterType.PCI_M118_GL:
          case eMasterType.PCE_M118_GL:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m114_emg_stop(m_SWNO, axes[i]);
            }
            break;
          case eMasterType.PCE_M134:
            for (ushort i = 0; i < 4; i++) {
              m_MNet._m134_emg_stop(m_SWNO, i);
            }
            break;
        }
      }
      else {  //normal
        if (m_SWNO != IMNet.cn_INT) { //remote slave
          for (ushort i = 0; i < 4; i++) {
            m_MNet.mnet_m204_emg_stop(m_Ring, (ushort)(m_SWNO - 16), i);
          }
        }
        else { //switch machine without expansion slave
          // Group-wide emergency stop on the mnet_m1a route.
          m_MNet.mnet_m1a_group_emg_stop(m_Ring, m_Group);
        }
      }
    }
  }
  /// <summary>
  /// Sets command and position counters to 0 for the group, command first then position, using the
  /// same three routes as Stop.
  /// </summary>
  public void Reset()
  {
    if (m_Ring == 255) {  //switch's ring number is ff
      switch (m_MType) {
        case eMasterType.EPC_1800:
        case eMasterType.EPC_1820:
        case eMasterType.EPC_1801:
        case eMasterType.EPC_1821:
        case eMasterType.PCI_M114_GM:
        case eMasterType.PCI_M114_GL_QUARITO:
        case eMasterType.PCE_M114_GH:
          break;
        case eMasterType.SPC_2000:
          for (ushort i = 0; i < 4; i++) {
            // Per axis, the command counter is zeroed before the position counter.
            m_MNet.m124_set_command(i, 0);
            m_MNet.m124_set_position(i, 0);
          }
          break;
        case eMasterType.SPC_5000:
          for (ushort i = 0; i < 4; i++) {
            m_MNet._mym4_set_command(0, i, 0);
            m_MNet._mym4_set_position(0, i, 0);
          }
          break;
        case eMasterType.PCI_M114_GL:
        case eMasterType.PCI_M114_GH:
        case eMasterType.PCI_M114:
        case eMasterType.PCE_M114_GM:
        case eMasterType.PCE_M114:
        case eMasterType.PCE_M114_GL:
        case eMasterType.PCI_M118_GL:
        case eMasterType.PCE_M118_GL:
          for (ushort i = 0; i < 4; i++) {
            // The M114 family zeroes the stored axis numbers for slots 0 to 3.
            m_MNet._m114_set_command(m_SWNO, axes[i], 0);
            m_MNet._m114_set_position(m_SWNO, axes[i], 0);
          }
          break;
        case eMasterType.PCE_M134:
          for (ushort i = 0; i < 4; i++) {
            m_MNet._m134_set_command(m_SWNO, i, 0);
            m_MNet._m134_set_position(m_SWNO, i, 0);
          }
          break;
      }
    }
    else
    {
      if (m_SWNO != IMNet.cn_INT) { //remote slave
        for (ushort i = 0; i < 4; i++) {
          // Remote slave: indexes 0 to 3, each sent with m_SWNO - 16.
          m_MNet.mnet_m204_set_command(m_Ring, (ushort)(m_SWNO - 16), i, 0);
          m_MNet.mnet_m204_set_position(m_Ring, (ushort)(m_SWNO - 16), i, 0);
        }
      }
      else
      { //switch machine without expansion slave
        // Group reset of command then position; ret ends up holding only the position reset's
        // code.
        ret = m_MNet.mnet_m1a_group_reset_command(m_Ring, m_Group);
        ret = m_MNet.mnet_m1a_group_reset_position(m_Ring, m_Group);
      }
    }
    return;
  }
  /// <summary>
  /// Starts one motion from the stored settings and returns ret. Choice order: profile, relative or
  /// absolute, line or arc, route, then master type. IP holds up to four indexes into DistArray,
  /// with 255 marking an unused slot. IP = {0, 1, 255, 255} makes a two-axis line from DistArray[0]
  /// and DistArray[1]. IP needs at least three entries, and four whenever IP[2] is used.
  /// </summary>
  public Int16 Move(UInt16[] IP, eDir Dir)
  {
    #region T-Curve
    // T-curve branch: relative calls use the tr_ names, absolute ones ta_.
    if (vel_profile == eVelProfile.TCurve)  //0: T-curve, 1: S-curve
    {
      if (move_mode == eMoveMode.Relative)  //0: Relative, 1: Absolult
      {
        if (itp_mode == eInterpolationMode.Line)  //0: Line, 1: Arc
        {
          // Ring 255 dispatches on the master type; a type matched by none of the four tests
          // starts nothing and ret keeps its old value.
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              // Axis count from IP: IP[2] and IP[3] both used means four axes; IP[2] alone means
              // three; otherwise IP[1] decides between two and one.
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  // The four-axis SPC_2000 call takes no axis list, only the four distances in IP
                  // order.
                  ret = m_MNet.m124_start_tr_line4(DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   DistArray[IP[3]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  // Three-axis calls need the axis list as its own array, so the first three IP
                  // entries are copied.
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet.m124_start_tr_line3(inp,
                                                   DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_tr_line2(inp,
                                                 DistArray[IP[0]],
                                                 DistArray[IP[1]],
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                // Single-axis move: IP[0] is both the axis and the DistArray index.
                ret = m_MNet.m124_start_tr_move(IP[0],
                                                DistArray[IP[0]],
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  // SPC_5000 calls mirror SPC_2000 with card number 0 in front.
                  ret = m_MNet._mym4_start_tr_line4(0, DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       DistArray[IP[3]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._mym4_start_tr_line3(0, inp,
                                                       DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_tr_line2(0, inp,
                                                     DistArray[IP[0]],
                                                     DistArray[IP[1]],
                                                     m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._mym4_start_tr_move(0, IP[0],
                                                    DistArray[IP[0]],
                                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  // Indexes of 4 and up select the second axis set: the last used IP entry
                  // decides, and each distance is read at its index minus 4. IP = {4, 5, 6, 7}
                  // calls the abcd variant with DistArray[0] to DistArray[3]; IP = {0, 1, 2, 3}
                  // calls the plain variant with the same slots.
                  if (IP[3] < 4) {
                    ret = m_MNet._m114_start_tr_line4(m_SWNO, DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_tr_line4_abcd(m_SWNO, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   DistArray[IP[3] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
                else {
                  // The three-axis call gets the IP entries unshifted as its axis list; only the
                  // DistArray indexes are shifted when IP[2] is 4 or more.
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  if (IP[2] < 4) {
                    ret = m_MNet._m114_start_tr_line3(m_SWNO, inp, DistArray[IP[0]],
                                                                   DistArray[IP[1]],
                                                                   DistArray[IP[2]],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_tr_line3(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                // Two-axis case: IP[1] decides the shift, so IP = {4, 5, 255, 255} reads
                // DistArray[0] and DistArray[1].
                if (IP[1] < 4) {
                  ret = m_MNet._m114_start_tr_line2(m_SWNO, inp, DistArray[IP[0]],
                                                                 DistArray[IP[1]],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_tr_line2(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                 DistArray[IP[1] - 4],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else {
                // Single axis: IP[0] goes unshifted as the axis, while the distance comes from
                // DistArray[IP[0] - 4] when IP[0] is 4 or more, so IP[0] = 5 reads DistArray[1].
                if (IP[0] < 4) {
                  ret = m_MNet._m114_start_tr_move(m_SWNO, IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_tr_move(m_SWNO, IP[0],
                                                           DistArray[IP[0] - 4],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              // PCE_M134 uses the C-suffixed line calls with the slave number and no index shift.
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet._m134_start_tr_line4C(m_SWNO, DistArray[IP[0]],
                                                             DistArray[IP[1]],
                                                             DistArray[IP[2]],
                                                             DistArray[IP[3]],
                                                             m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._m134_start_tr_line3C(m_SWNO, inp, DistArray[IP[0]],
                                                                  DistArray[IP[1]],
                                                                  DistArray[IP[2]],
                                                                  m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._m134_start_tr_line2C(m_SWNO, inp, DistArray[IP[0]],
                                                                DistArray[IP[1]],
                                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._m134_start_tr_move(m_SWNO, IP[0],
                                                         DistArray[IP[0]],
                                                         m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            // Remote slave line moves use the same IP slot tests, with slave index m_SWNO - 16.
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                ret = m_MNet.mnet_m204_start_tr_line4(m_Ring, (ushort)(m_SWNO - 16),
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                // The mnet_m204 calls take the axis list as Int16, so each IP entry is converted;
                // Convert.ToInt16 throws OverflowException for values above 32767.
                Int16[] inp = new Int16[3];
                for (int i = 0; i < 3; i++) {
                  inp[i] = Convert.ToInt16(IP[i]);
                }
                ret = m_MNet.mnet_m204_start_tr_line3(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              ret = m_MNet.mnet_m204_start_tr_line2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            DistArray[IP[0]],
                                                            DistArray[IP[1]],
                                                            m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
            else {
              ret = m_MNet.mnet_m204_start_tr_move(m_Ring, (ushort)(m_SWNO - 16), IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
          }
          else {  //switch machine without expansion slave
            // The mnet_m1a route sends the whole DistArray and does not read IP; DistArray has one
            // entry per group axis, as sized by the Axes setter.
            ret = m_MNet.mnet_m1a_group_tr_lineN(m_Ring, m_Group, DistArray,
                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            // A 1 ms pause follows only this relative T-curve group line; the other group line
            // calls return at once.
            Thread.Sleep(1);  //Accuracy of positive and negative movements
          }
        }
        else if (itp_mode == eInterpolationMode.Arc)  //0: Line, 1: Arc
        {
          // On ring 255, SPC_2000 and SPC_5000 arcs need IP[2] unused; three or four axes show a
          // message box and start nothing.
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                // Direction goes as 0 for Positive and 1 for Negative; center and end come from
                // Cx, Cy, Ex and Ey, and DistArray is not read.
                ret = m_MNet.m124_start_tr_arc2(inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_tr_arc2(0, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  if (IP[2] < 4) {
                    // Three-axis arc: IP[2] below 4 picks the xyz call and 4 or more the abc call;
                    // both take DistanceZ as the third value and no axis list.
                    ret = m_MNet._m114_start_tr_arc_xyz(m_SWNO, m_Cx, m_Cy, m_Ex, m_Ey, m_DistZ, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_tr_arc_abc(m_SWNO, m_Cx, m_Cy, m_Ex, m_Ey, m_DistZ, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                // Two-axis M114 arc passes IP[0] and IP[1] as given, with no minus-4 shift.
                ret = m_MNet._m114_start_tr_arc2(m_SWNO, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              // PCE_M134 has no arc call here; only the message box is shown.
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            // Remote slave arcs accept two axes only; with IP[1] and IP[2] both 255 no branch runs
            // and nothing is sent.
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
              else {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              // The mnet_m204 arc call takes the geometry as doubles and the direction as Int16.
              ret = m_MNet.mnet_m204_start_tr_arc2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            Convert.ToDouble(m_Cx), Convert.ToDouble(m_Cy), Convert.ToDouble(m_Ex), Convert.ToDouble(m_Ey), Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
          }
          else {  //switch machine without expansion slave
            // The mnet_m1a group arc takes IP[0] and IP[1] as its two axes and does not read
            // DistArray.
            ret = m_MNet.mnet_m1a_group_tr_arc(m_Ring, m_Group, IP[0], IP[1],
              m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
      }

      else if (move_mode == eMoveMode.Absolute) {  //Absolute mode
        // Absolute T-curve mirrors the relative branch, with ta_ calls in place of tr_.
        if (itp_mode == eInterpolationMode.Line) {  //0: Line, 1: Arc
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet.m124_start_ta_line4(DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   DistArray[IP[3]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet.m124_start_ta_line3(inp,
                                                   DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_ta_line2(inp,
                                                 DistArray[IP[0]],
                                                 DistArray[IP[1]],
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet.m124_start_ta_move(IP[0],
                                                DistArray[IP[0]],
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet._mym4_start_ta_line4(0, DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       DistArray[IP[3]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._mym4_start_ta_line3(0, inp,
                                                       DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_ta_line2(0, inp,
                                                     DistArray[IP[0]],
                                                     DistArray[IP[1]],
                                                     m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._mym4_start_ta_move(0, IP[0],
                                                    DistArray[IP[0]],
                                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  // Same second-set rule as the relative branch: IP[3] of 4 or more picks the abcd
                  // call with distances at index minus 4.
                  if (IP[3] < 4) {
                    ret = m_MNet._m114_start_ta_line4(m_SWNO, DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_ta_line4_abcd(m_SWNO, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   DistArray[IP[3] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  if (IP[2] < 4) {
                    ret = m_MNet._m114_start_ta_line3(m_SWNO, inp, DistArray[IP[0]],
                                                                   DistArray[IP[1]],
                                                                   DistArray[IP[2]],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_ta_line3(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                if (IP[1] < 4) {
                  ret = m_MNet._m114_start_ta_line2(m_SWNO, inp, DistArray[IP[0]],
                                                                 DistArray[IP[1]],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_ta_line2(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                 DistArray[IP[1] - 4],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else {
                if (IP[0] < 4) {
                  ret = m_MNet._m114_start_ta_move(m_SWNO, IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_ta_move(m_SWNO, IP[0],
                                                           DistArray[IP[0] - 4],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet._m134_start_ta_line4C(m_SWNO, DistArray[IP[0]],
                                                             DistArray[IP[1]],
                                                             DistArray[IP[2]],
                                                             DistArray[IP[3]],
                                                             m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._m134_start_ta_line3C(m_SWNO, inp, DistArray[IP[0]],
                                                                  DistArray[IP[1]],
                                                                  DistArray[IP[2]],
                                                                  m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._m134_start_ta_line2C(m_SWNO, inp, DistArray[IP[0]],
                                                                DistArray[IP[1]],
                                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._m134_start_ta_move(m_SWNO, IP[0],
                                                         DistArray[IP[0]],
                                                         m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                // Remote slave absolute line, same slot tests and slave index as the relative
                // case.
                ret = m_MNet.mnet_m204_start_ta_line4(m_Ring, (ushort)(m_SWNO - 16),
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                Int16[] inp = new Int16[3];
                for (int i = 0; i < 3; i++) {
                  inp[i] = Convert.ToInt16(IP[i]);
                }
                ret = m_MNet.mnet_m204_start_ta_line3(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              ret = m_MNet.mnet_m204_start_ta_line2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            DistArray[IP[0]],
                                                            DistArray[IP[1]],
                                                            m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
            else {
              ret = m_MNet.mnet_m204_start_ta_move(m_Ring, (ushort)(m_SWNO - 16), IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
          }
          else {  //switch machine without expansion slave
            // This group call's code is not stored, so Move returns whatever ret held before.
            m_MNet.mnet_m1a_group_ta_lineN(m_Ring, m_Group, DistArray,
                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
        else if (itp_mode == eInterpolationMode.Arc) {  //0: Line, 1: Arc
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_ta_arc2(inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_ta_arc2(0, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  // Three-axis absolute arc: IP[2] picks the xyz or abc call, both using
                  // DistanceZ.
                  if (IP[2] < 4) {
                    ret = m_MNet._m114_start_ta_arc_xyz(m_SWNO, m_Cx, m_Cy, m_Ex, m_Ey, m_DistZ, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_ta_arc_abc(m_SWNO, m_Cx, m_Cy, m_Ex, m_Ey, m_DistZ, Convert.ToByte(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._m114_start_ta_arc2(m_SWNO, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
              else {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              ret = m_MNet.mnet_m204_start_ta_arc2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            Convert.ToDouble(m_Cx), Convert.ToDouble(m_Cy), Convert.ToDouble(m_Ex), Convert.ToDouble(m_Ey), Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
            }
          }
          else {  //switch machine without expansion slave
            // Group absolute arc; its code is not stored in ret either.
            m_MNet.mnet_m1a_group_ta_arc(m_Ring, m_Group, IP[0], IP[1],
              m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
      }
    }
    #endregion
    #region S-Curve
    else if (vel_profile == eVelProfile.SCurve)  //0: T-curve, 1: S-curve
    {
      // S-curve relative branch uses sr_ calls; routing and IP rules match the T-curve branch.
      if (move_mode == eMoveMode.Relative)  //0: Relative, 1: Absolult
      {
        if (itp_mode == eInterpolationMode.Line)  //0: Line, 1: Arc
        {
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet.m124_start_sr_line4(DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       DistArray[IP[3]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet.m124_start_sr_line3(inp,
                                                       DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_sr_line2(inp,
                                                     DistArray[IP[0]],
                                                     DistArray[IP[1]],
                                                     m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet.m124_start_sr_move(IP[0],
                                                DistArray[IP[0]],
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet._mym4_start_sr_line4(0, DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       DistArray[IP[3]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._mym4_start_sr_line3(0, inp,
                                                       DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_sr_line2(0, inp,
                                                     DistArray[IP[0]],
                                                     DistArray[IP[1]],
                                                     m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._mym4_start_sr_move(0, IP[0],
                                                    DistArray[IP[0]],
                                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  if (IP[3] < 4) {
                    // Four plain axes when IP[3] is below 4; otherwise the abcd call below reads
                    // distances at index minus 4.
                    ret = m_MNet._m114_start_sr_line4(m_SWNO, DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    // As in the T-curve branch, the second axis set uses the abcd line-4 call
                    // with shifted distances.
                    ret = m_MNet._m114_start_sr_line4_abcd(m_SWNO, DistArray[IP[0] - 4],
                                                              DistArray[IP[1] - 4],
                                                              DistArray[IP[2] - 4],
                                                              DistArray[IP[3] - 4],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  if (IP[2] < 4) {
                    ret = m_MNet._m114_start_sr_line3(m_SWNO, inp, DistArray[IP[0]],
                                                                   DistArray[IP[1]],
                                                                   DistArray[IP[2]],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_sr_line3(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                if (IP[1] < 4) {
                  ret = m_MNet._m114_start_sr_line2(m_SWNO, inp, DistArray[IP[0]],
                                                                 DistArray[IP[1]],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_sr_line2(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                 DistArray[IP[1] - 4],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else {
                if (IP[0] < 4) {
                  ret = m_MNet._m114_start_sr_move(m_SWNO, IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_sr_move(m_SWNO, IP[0],
                                                           DistArray[IP[0] - 4],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              // PCE_M134 has no S-curve line call here; only the message box is shown.
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                // Only the remote-slave S-curve calls add SVacc and SVdec after the two times.
                ret = m_MNet.mnet_m204_start_sr_line4(m_Ring, (ushort)(m_SWNO - 16),
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
              }
              else {
                Int16[] inp = new Int16[3];
                for (int i = 0; i < 3; i++) {
                  inp[i] = Convert.ToInt16(IP[i]);
                }
                ret = m_MNet.mnet_m204_start_sr_line3(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              ret = m_MNet.mnet_m204_start_sr_line2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            DistArray[IP[0]],
                                                            DistArray[IP[1]],
                                                            m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
            else {
              ret = m_MNet.mnet_m204_start_sr_move(m_Ring, (ushort)(m_SWNO - 16), IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
          }
          else {  //switch machine without expansion slave
            // Group S-curve line; its code is not stored in ret, and no pause follows.
            m_MNet.mnet_m1a_group_sr_lineN(m_Ring, m_Group, DistArray,
              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
        else if (itp_mode == eInterpolationMode.Arc)  //0: Line, 1: Arc
        {
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                // SPC_2000 S-curve arc: two axes, direction 0 for Positive and 1 for Negative.
                ret = m_MNet.m124_start_sr_arc2(inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_sr_arc2(0, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  // The M114 family rejects three-axis S-curve relative arcs with its own message.
                  System.Windows.Forms.MessageBox.Show("Not support s-curve relative mode!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                            System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._m114_start_sr_arc2(m_SWNO, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
              else {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              // Remote slave S-curve arc also passes SVacc and SVdec after the times.
              ret = m_MNet.mnet_m204_start_sr_arc2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            Convert.ToDouble(m_Cx), Convert.ToDouble(m_Cy), Convert.ToDouble(m_Ex), Convert.ToDouble(m_Ey), Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
          }
          else {  //switch machine without expansion slave
            // Group S-curve arc; its code is not stored in ret.
            m_MNet.mnet_m1a_group_sr_arc(m_Ring, m_Group, IP[0], IP[1],
              m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
      }
      else if (move_mode == eMoveMode.Absolute)  //Absolult
      {
        // S-curve absolute branch uses sa_ calls; routing and IP rules are unchanged.
        if (itp_mode == eInterpolationMode.Line)  //0: Line, 1: Arc
        {
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet.m124_start_sa_line4(DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   DistArray[IP[3]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet.m124_start_sa_line3(inp,
                                                   DistArray[IP[0]],
                                                   DistArray[IP[1]],
                                                   DistArray[IP[2]],
                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_sa_line2(inp,
                                                 DistArray[IP[0]],
                                                 DistArray[IP[1]],
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet.m124_start_sa_move(IP[0],
                                                DistArray[IP[0]],
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  ret = m_MNet._mym4_start_sa_line4(0, DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       DistArray[IP[3]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  ret = m_MNet._mym4_start_sa_line3(0, inp,
                                                       DistArray[IP[0]],
                                                       DistArray[IP[1]],
                                                       DistArray[IP[2]],
                                                       m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_sa_line2(0, inp,
                                                     DistArray[IP[0]],
                                                     DistArray[IP[1]],
                                                     m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
              else {
                ret = m_MNet._mym4_start_sa_move(0, IP[0],
                                                    DistArray[IP[0]],
                                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  if (IP[3] < 4) {
                    ret = m_MNet._m114_start_sa_line4(m_SWNO, DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    // Second axis set: distances at index minus 4 through the abcd call.
                    ret = m_MNet._m114_start_sa_line4_abcd(m_SWNO, DistArray[IP[0] - 4],
                                                              DistArray[IP[1] - 4],
                                                              DistArray[IP[2] - 4],
                                                              DistArray[IP[3] - 4],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
                else {
                  ushort[] inp = new ushort[3];
                  for (int i = 0; i < 3; i++) {
                    inp[i] = IP[i];
                  }
                  if (IP[2] < 4) {
                    ret = m_MNet._m114_start_sa_line3(m_SWNO, inp, DistArray[IP[0]],
                                                                   DistArray[IP[1]],
                                                                   DistArray[IP[2]],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                  else {
                    ret = m_MNet._m114_start_sa_line3(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                   DistArray[IP[1] - 4],
                                                                   DistArray[IP[2] - 4],
                                                                   m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                  }
                }
              }
              else if (IP[1] != 255) {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                if (IP[1] < 4) {
                  ret = m_MNet._m114_start_sa_line2(m_SWNO, inp, DistArray[IP[0]],
                                                                 DistArray[IP[1]],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_sa_line2(m_SWNO, inp, DistArray[IP[0] - 4],
                                                                 DistArray[IP[1] - 4],
                                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
              else {
                if (IP[0] < 4) {
                  ret = m_MNet._m114_start_sa_move(m_SWNO, IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
                else {
                  ret = m_MNet._m114_start_sa_move(m_SWNO, IP[0],
                                                           DistArray[IP[0] - 4],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
                }
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              // PCE_M134 has no S-curve absolute line call here.
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                // Remote slave absolute S-curve line, again with SVacc and SVdec.
                ret = m_MNet.mnet_m204_start_sa_line4(m_Ring, (ushort)(m_SWNO - 16),
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              DistArray[IP[3]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
              }
              else {
                Int16[] inp = new Int16[3];
                for (int i = 0; i < 3; i++) {
                  inp[i] = Convert.ToInt16(IP[i]);
                }
                ret = m_MNet.mnet_m204_start_sa_line3(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                              DistArray[IP[0]],
                                                              DistArray[IP[1]],
                                                              DistArray[IP[2]],
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              ret = m_MNet.mnet_m204_start_sa_line2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            DistArray[IP[0]],
                                                            DistArray[IP[1]],
                                                            m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
            else {
              ret = m_MNet.mnet_m204_start_sa_move(m_Ring, (ushort)(m_SWNO - 16), IP[0],
                                                           DistArray[IP[0]],
                                                           m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
          }
          else {  //switch machine without expansion slave
            // Group absolute S-curve line; its code is not stored in ret.
            m_MNet.mnet_m1a_group_sa_lineN(m_Ring, m_Group, DistArray,
              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
        else if (itp_mode == eInterpolationMode.Arc)  //0: Line, 1: Arc
        {
          if (m_Ring == 255) {  //switch's ring number is ff
            if (m_MType == eMasterType.SPC_2000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet.m124_start_sa_arc2(inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.SPC_5000) {
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._mym4_start_sa_arc2(0, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MNet.MType.ToString().Contains("M114") || m_MNet.MType.ToString().Contains("M118")) { //PCI_M114(_GL/_GH/_GL_QUARITO/_GM), PCE_M114(_GH/_GM/_GL), PCI_M118_GL, PCE_M118_GL
              if (IP[2] != 255) {
                if (IP[3] != 255) {
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
                else {
                  // Three-axis absolute S-curve arcs are rejected for the M114 family; only
                  // two-axis arcs start.
                  System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                  System.Windows.Forms.MessageBoxIcon.Error);
                }
              }
              else {
                ushort[] inp = new ushort[2];
                for (int i = 0; i < 2; i++) {
                  inp[i] = IP[i];
                }
                ret = m_MNet._m114_start_sa_arc2(m_SWNO, inp, m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToByte(Dir == eDir.Positive ? 0 : 1),
                                                 m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
              }
            }
            else if (m_MType == eMasterType.PCE_M134) {
              System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error);
            }
          }
          else if (m_SWNO != IMNet.cn_INT) { //remote slave
            if (IP[2] != 255) {
              if (IP[3] != 255) {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
              else {
                System.Windows.Forms.MessageBox.Show("Not support!!", "Error", System.Windows.Forms.MessageBoxButtons.OK,
                                                                                System.Windows.Forms.MessageBoxIcon.Error);
              }
            }
            else if (IP[1] != 255) {
              Int16[] inp = new Int16[2];
              for (int i = 0; i < 2; i++) {
                inp[i] = Convert.ToInt16(IP[i]);
              }
              // Remote slave absolute S-curve arc with SVacc and SVdec.
              ret = m_MNet.mnet_m204_start_sa_arc2(m_Ring, (ushort)(m_SWNO - 16), inp,
                                                            Convert.ToDouble(m_Cx), Convert.ToDouble(m_Cy), Convert.ToDouble(m_Ex), Convert.ToDouble(m_Ey), Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec, m_SVacc, m_SVdec);
            }
          }
          else {  //switch machine without expansion slave
            // Group absolute S-curve arc; its code is not stored in ret.
            m_MNet.mnet_m1a_group_sa_arc(m_Ring, m_Group, IP[0], IP[1],
              m_Cx, m_Cy, m_Ex, m_Ey, Convert.ToInt16(Dir == eDir.Positive ? 0 : 1), m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
          }
        }
      }
    }
    #endregion
    // Returns the last code written to ret, which comes from an earlier call when the chosen
    // branch stores none.
    return ret;
  }
  /// <summary>
  /// Sends the next path point as one continuous absolute T-curve segment through the mnet_m1a
  /// group calls, whatever route the group otherwise uses.
  /// </summary>
  public void MSDStep(UInt16[] IP)  //MSD(Multiple switching destinations) mode
  {
    // With no path loaded, or after a load that returned null, nothing is sent.
    if (this.Path == null)
      return;

    MPoint point = this.Path.GetNext();
    // Only Line2 and Arc points reach the driver; a point of any other type is taken from the path
    // with no call.
    if (point.Type == MPoint.PathType.Line2) {
      // A Line2 point sends just its end coordinates as a two-entry array.
      int[] LineFigure = new int[2] { point.Ex, point.Ey };
      m_MNet.mnet_m1a_group_ta_lineN_continuous(m_Ring, m_Group, LineFigure,
                                                              m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
    }
    else if (point.Type == MPoint.PathType.Arc) {
      // Arc points use IP[0] and IP[1] as the axes and the point's own center, end and direction,
      // with Positive sent as 0 and Negative as 1.
      m_MNet.mnet_m1a_group_ta_arc_continuous(m_Ring, m_Group, IP[0], IP[1],
                                                          point.Cx, point.Cy,
                                                          point.Ex, point.Ey,
                                                          Convert.ToInt16(point.Dir == MPoint.eDir.Positive ? 0 : 1),
                                                          m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
    }
  }
  /// <summary>
  /// Tops up the driver's preregister queue to two entries by sending one path step per free slot.
  /// </summary>
  public void MSDAuto(UInt16[] IP)
  {
    byte count = 0;
    // Depth is read for the first listed axis only, so axes must not be empty.
    m_MNet.mnet_m1a_get_preregister_depth(m_Ring, axes[0], ref count);
    // Runs 2 - count steps: depth 0 sends two points, 1 sends one, and 2 or more sends none.
    for (int i = count; i < 2; i++) {
      MSDStep(IP);
    }
  }
  /// <summary>
  /// Starts continuous motion along the path by enabling continuous mode for the group and sending
  /// the first point; MSDStep and MSDAuto send the points after it.
  /// </summary>
  public void AutoStart(UInt16[] IP)
  {
    if (this.Path == null)
      return;

    // Continuous mode is switched on before the first segment is issued, with the flag value 1
    // passed as given.
    m_MNet.mnet_m1a_group_continuous_move(m_Ring, m_Group, 1);
    MPoint point = this.Path.GetNext();
    if (point.Type == MPoint.PathType.Line2) {
      int[] LineFigure = new int[2] { point.Ex, point.Ey };
      m_MNet.mnet_m1a_group_ta_lineN_continuous(m_Ring, m_Group, LineFigure,
                                                m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
    }
    else if (point.Type == MPoint.PathType.Arc) {
      // The first arc uses the plain group arc call, where MSDStep uses the continuous one.
      m_MNet.mnet_m1a_group_ta_arc(m_Ring, m_Group, IP[0], IP[1],
                                    point.Cx, point.Cy, point.Ex, point.Ey,
                                    Convert.ToInt16(point.Dir == MPoint.eDir.Positive ? 0 : 1),
                                    m_StrVel, m_MaxVel, m_Tacc, m_Tdec);
    }
  }
  /// <summary>
  /// Sets remote-slave target positions for each checked axis, using the list position as the axis
  /// index and m_SWNO - 16 as the slave index; Pos must be at least as long as AxisChecked.
  /// </summary>
  public Int16 SetTargetPos(List<bool> AxisChecked, int[] Pos) {
    // This local ret is separate from the field and sums the return codes: it stays 0 when every
    // call returns 0, and unchecked axes add nothing.
    Int16 ret = 0;

    for (UInt16 i = 0; i < AxisChecked.Count; i++) {
      if (AxisChecked[i])
        ret = (Int16)(ret + m_MNet.mnet_m204_set_target_pos(m_Ring, (UInt16)(m_SWNO - 16), i, Pos[i]));
    }
    return ret;
  }
  #endregion
}
}
