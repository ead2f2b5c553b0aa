using System.Windows.Forms;

namespace PokemonGoTool.common
{
  /// <summary>
  /// CPM信息
  /// </summary>
  public class CPMultiplier
  {
    /// <summary>
    /// 星尘数
    /// </summary>
    public int Stardust { get; set; }
    /// <summary>
    /// 等级
    /// </summary>
    public double Level { get; set; }
    /// <summary>
    /// CPM值
    /// </summary>
    public double CPMValue { get; set; }
  }
}
