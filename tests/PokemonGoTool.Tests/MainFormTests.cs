/*
 * Drives MainForm through its controls and also checks Shared directly. Each form test shows a
 * real form so Load runs, looks controls up by their designer names, clicks buttons with
 * PerformClick and reads back the grid's DataSource. Shared holds static state across tests, so
 * the load test clears both lists first to prove Load refills them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PokemonGoTool.common;
using Xunit;

namespace PokemonGoTool.Tests
{
  /// <summary>
  /// 通过主窗体测试三项功能，以及Shared的查询规则
  /// </summary>
  public class MainFormTests
  {
    /// <summary>
    /// 打开主窗体，触发Load
    /// </summary>
    private static MainForm ShowForm()
    {
      MainForm form = new MainForm();
      form.Show();
      return form;
    }

    /// <summary>
    /// 按设计器名称查找控件
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control
    {
      // Searches nested controls too; indexing the first match throws if no control has that name,
      // which fails the test.
      return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void LoadReadsDataFiles()
    {
      Shared.SpriteInfos = null;
      Shared.CPMultipliers = null;
      using (MainForm form = ShowForm())
      {
        Assert.Equal(9, Shared.SpriteInfos.Count);
        Assert.Equal(79, Shared.CPMultipliers.Count);
      }
    }

    [Fact]
    public void FindButtonShowsSprite()
    {
      using (MainForm form = ShowForm())
      {
        Find<TextBox>(form, "txtCode").Text = "003";
        Find<Button>(form, "btnFind").PerformClick();
        SpriteInfo info = Assert.Single((List<SpriteInfo>)Find<DataGridView>(form, "dgvSprite").DataSource);
        Assert.Equal("Venusaur", info.EnName);
        Assert.Equal(558, info.RaceValue);
      }
    }

    [Fact]
    public void StardustButtonShowsLevels()
    {
      using (MainForm form = ShowForm())
      {
        Find<NumericUpDown>(form, "numStardust").Value = 1300;
        Find<Button>(form, "btnStardust").PerformClick();
        List<CPMultiplier> list = (List<CPMultiplier>)Find<DataGridView>(form, "dgvCpm").DataSource;
        // A 1300 stardust query is expected to give exactly levels 11 and 11.5, in that order.
        Assert.Equal(new[] { 11, 11.5 }, list.ConvertAll(a => a.Level));
      }
    }

    [Fact]
    public void FindSpriteInfoReturnsNullForUnknownCode()
    {
      Shared.InitSpriteInfos();
      // Both an empty code and a code absent from the data must give null, the case btnFind_Click
      // reports with a message box.
      Assert.Null(Shared.FindSpriteInfo(""));
      Assert.Null(Shared.FindSpriteInfo("999"));
    }

    [Fact]
    public void GetStardustCpmInfosRules()
    {
      // 400是400的倍数：只有一项
      Assert.Equal(3, Assert.Single(Shared.GetStardustCpmInfos(400)).Level);

      // 1200不在表中：1200-200-800=200，再减1000后小于0，停在i=4
      List<CPMultiplier> list = Shared.GetStardustCpmInfos(1200);
      Assert.Equal(2, list.Count);
      Assert.Equal(1, list[0].Level);
      Assert.Equal(0.094, list[0].CPMValue);
      Assert.Equal(4, list[1].Level);
      Assert.Equal(-600, list[1].Stardust);
      // 计算项的CPM取表中第i项（等级i*0.5+1=3）的CPM值
      Assert.Equal(0.2157, list[1].CPMValue);
    }
  }
}
