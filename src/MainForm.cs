/*
 * Loads sprite and CP-multiplier data into Shared when the form opens, then serves two lookups: a
 * typed code fills the upper grid with one record, and a stardust amount fills the lower grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PokemonGoTool.common;

namespace PokemonGoTool
{
  /// <summary>
  /// 主窗体
  /// </summary>
  public partial class MainForm : Form
  {
    public MainForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// 窗体加载时读取宠物信息和CPM列表
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
      Shared.InitSpriteInfos();
      Shared.InitCPMultipliers();
    }

    /// <summary>
    /// 按编码查询宠物信息
    /// </summary>
    private void btnFind_Click(object sender, EventArgs e)
    {
      SpriteInfo info = Shared.FindSpriteInfo(txtCode.Text);
      if (info == null)
      {
        MessageBox.Show("未找到该宠物", Text);
        return;
      }
      // Wrapped in a one-item list so the grid binds a single row; on a miss the grid keeps its
      // previous rows.
      dgvSprite.DataSource = new List<SpriteInfo>() { info };
    }

    /// <summary>
    /// 按星尘数查询等级和CPM
    /// </summary>
    private void btnStardust_Click(object sender, EventArgs e)
    {
      dgvCpm.DataSource = Shared.GetStardustCpmInfos((int)numStardust.Value);
    }
  }
}
