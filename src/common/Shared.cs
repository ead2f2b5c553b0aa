/*
 * Loads creature base data and a stardust-to-CP-multiplier table from JSON text files in the app's
 * data folder into static lists, then answers lookups against them. InitSpriteInfos must run
 * before FindSpriteInfo, because that lookup does not load the list itself. GetStardustCpmInfos
 * loads the multiplier table on first use. Both lists are shared static fields with no locking.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;

namespace PokemonGoTool.common
{
  /// <summary>
  /// 共享类
  /// </summary>
  public class Shared
  {
    /// <summary>
    /// 获取宠物信息的列表
    /// </summary>
    private static readonly string SpriteInfoPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"data\basedata.txt");
    /// <summary>
    /// 星尘对应CPM的列表
    /// </summary>
    private static readonly string CPMultiplierPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"data\cpm.txt");

    /// <summary>
    /// 宠物信息列表
    /// </summary>
    public static List<SpriteInfo> SpriteInfos = null;
    /// <summary>
    /// 星尘对应CPM列表
    /// </summary>
    public static List<CPMultiplier> CPMultipliers = null;

    /// <summary>
    /// 初始化宠物信息
    /// </summary>
    public static void InitSpriteInfos()
    {
      SpriteInfos = JsonConvert.DeserializeObject<List<SpriteInfo>>(
        ReadFile(SpriteInfoPath),
        new JsonSerializerSettings() { MissingMemberHandling = MissingMemberHandling.Ignore }
      );
    }
    /// <summary>
    /// 查找指定宠物信息
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public static SpriteInfo FindSpriteInfo(string code)
    {
      // Linear search that returns the first entry whose Code compares equal via the
      // culture-sensitive string.CompareTo, or null when none matches; a null SpriteInfos list
      // throws here.
      int result = SpriteInfos.FindIndex(a => CompareToSpriteInfo(a, new SpriteInfo() { Code = code }) == 0);
      if (result < 0)
        return null;
      else
        return SpriteInfos[result];
    }
    /// <summary>
    /// 比较宠物参数
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    private static int CompareToSpriteInfo(SpriteInfo a, SpriteInfo b)
    {
      return a.Code.CompareTo(b.Code);
    }

    /// <summary>
    /// 初始化星尘数列表
    /// </summary>
    public static void InitCPMultipliers()
    {
      CPMultipliers = JsonConvert.DeserializeObject<List<CPMultiplier>>(
        ReadFile(CPMultiplierPath),
        new JsonSerializerSettings() { MissingMemberHandling = MissingMemberHandling.Ignore }
      );
    }
    /// <summary>
    /// 返回星尘数对应星尘数列表
    /// </summary>
    /// <param name="stardust"></param>
    /// <returns></returns>
    public static List<CPMultiplier> GetStardustCpmInfos(int stardust)
    {
      if (CPMultipliers == null)
        InitCPMultipliers();

      List<CPMultiplier> list = new List<CPMultiplier>();
      // A stardust value present in the table returns that row directly; otherwise candidate rows
      // are derived by the loop below.
      int index = CPMultipliers.FindIndex(a => a.Stardust == stardust);

      if (index < 0)
      {
        list.Add(new CPMultiplier() { Stardust = stardust, Level = 1, CPMValue = 0.094 });
        // Starting from the input minus 200, each step subtracts a growing cost: i=3 removes 800,
        // i=4 removes 1000 ((int)5.5 is 5, times 200), and i=5 removes 1200.
        stardust = stardust - 200;

        for (int i = 3; i <= 76; ++i)
        {
          if (i % 2 == 0)
            stardust -= ((int)(i * 0.5 + 3.5)) * 200;
          else
            stardust -= ((int)((i - 1) * 0.5 + 1)) * 400;

          // Each added entry stores Level i but takes its multiplier from the table row at level
          // i*0.5+1, so that row must exist. Example: input 1500 becomes 1300, then 500 after i=3,
          // then -500 at i=4, which adds Stardust -300 and ends the loop.
          if (stardust < 0)
            list.Add(new CPMultiplier() { Stardust = stardust + 200, Level = i, CPMValue = CPMultipliers.Find(a => a.Level == i * 0.5 + 1).CPMValue });
          // An exact zero adds an entry but does not stop the loop; the next step goes negative
          // and adds one more.
          if (stardust == 0)
            list.Add(new CPMultiplier() { Stardust = 0, Level = i, CPMValue = CPMultipliers.Find(a => a.Level == i * 0.5 + 1).CPMValue });

          if (stardust < 0)
            break;
        }
      }
      else
      {
        CPMultiplier current = CPMultipliers[index];
        list.Add(current);
        // A found row whose stardust is not divisible by 400 also returns the row half a level
        // higher.
        if (current.Stardust % 400 != 0)
        {
          list.Add(CPMultipliers.Find(a => a.Level == current.Level + 0.5));
        }
      }
      return list;
    }

    /// <summary>
    /// 读取文本文件
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    private static string ReadFile(string path)
    {
      // A missing file yields empty text instead of an exception.
      if (!File.Exists(path)) return "";

      TextReader textReader = new StreamReader(path, Encoding.UTF8);
      string content = textReader.ReadToEnd();
      textReader.Close();

      return content;
    }
  }
}
