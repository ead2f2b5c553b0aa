using System.Windows.Forms;
using Newtonsoft.Json;

namespace PokemonGoTool.common
{
  /// <summary>
  /// 精灵信息
  /// </summary>
  public class SpriteInfo
  {
    /// <summary>
    /// 编码
    /// </summary>
    public string Code { get; set; }
    /// <summary>
    /// 中文名
    /// </summary>
    public string ChName { get; set; }
    /// <summary>
    /// 英文名
    /// </summary>
    public string EnName { get; set; }
    /// <summary>
    /// 耐力基础值
    /// </summary>
    public double BaseStamina { get; set; }
    /// <summary>
    /// 攻击基础值
    /// </summary>
    public double BaseAttack { get; set; }
    /// <summary>
    /// 防御基础值
    /// </summary>
    public double BaseDefense { get; set; }

    /// <summary>
    /// 种族值
    /// </summary>
    public double RaceValue { get; set; }
    /// <summary>
    /// 种族值排名
    /// </summary>
    public int Ranking { get; set; }
  }
}
