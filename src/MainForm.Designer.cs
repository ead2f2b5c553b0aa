namespace PokemonGoTool
{
  partial class MainForm
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
      this.txtCode = new System.Windows.Forms.TextBox();
      this.btnFind = new System.Windows.Forms.Button();
      this.dgvSprite = new System.Windows.Forms.DataGridView();
      this.numStardust = new System.Windows.Forms.NumericUpDown();
      this.btnStardust = new System.Windows.Forms.Button();
      this.dgvCpm = new System.Windows.Forms.DataGridView();
      ((System.ComponentModel.ISupportInitialize)(this.dgvSprite)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numStardust)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCpm)).BeginInit();
      this.SuspendLayout();
      // 
      // txtCode
      // 
      this.txtCode.Location = new System.Drawing.Point(12, 12);
      this.txtCode.Name = "txtCode";
      this.txtCode.Size = new System.Drawing.Size(120, 21);
      this.txtCode.TabIndex = 0;
      // 
      // btnFind
      // 
      this.btnFind.Location = new System.Drawing.Point(140, 11);
      this.btnFind.Name = "btnFind";
      this.btnFind.Size = new System.Drawing.Size(100, 23);
      this.btnFind.TabIndex = 1;
      this.btnFind.Text = "按编码查询";
      this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
      // 
      // dgvSprite
      // 
      this.dgvSprite.Location = new System.Drawing.Point(12, 40);
      this.dgvSprite.Name = "dgvSprite";
      this.dgvSprite.ReadOnly = true;
      this.dgvSprite.Size = new System.Drawing.Size(860, 70);
      this.dgvSprite.TabIndex = 2;
      // 
      // numStardust
      // 
      this.numStardust.Increment = new decimal(new int[] { 100, 0, 0, 0 });
      this.numStardust.Location = new System.Drawing.Point(12, 122);
      this.numStardust.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
      this.numStardust.Name = "numStardust";
      this.numStardust.Size = new System.Drawing.Size(120, 21);
      this.numStardust.TabIndex = 3;
      // 
      // btnStardust
      // 
      this.btnStardust.Location = new System.Drawing.Point(140, 121);
      this.btnStardust.Name = "btnStardust";
      this.btnStardust.Size = new System.Drawing.Size(100, 23);
      this.btnStardust.TabIndex = 4;
      this.btnStardust.Text = "按星尘查询";
      this.btnStardust.Click += new System.EventHandler(this.btnStardust_Click);
      // 
      // dgvCpm
      // 
      this.dgvCpm.Location = new System.Drawing.Point(12, 150);
      this.dgvCpm.Name = "dgvCpm";
      this.dgvCpm.ReadOnly = true;
      this.dgvCpm.Size = new System.Drawing.Size(400, 200);
      this.dgvCpm.TabIndex = 5;
      // 
      // MainForm
      // 
      this.ClientSize = new System.Drawing.Size(884, 362);
      this.Controls.Add(this.txtCode);
      this.Controls.Add(this.btnFind);
      this.Controls.Add(this.dgvSprite);
      this.Controls.Add(this.numStardust);
      this.Controls.Add(this.btnStardust);
      this.Controls.Add(this.dgvCpm);
      this.Name = "MainForm";
      this.Text = "PokemonGoTool";
      this.Load += new System.EventHandler(this.MainForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgvSprite)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numStardust)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgvCpm)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.TextBox txtCode;
    private System.Windows.Forms.Button btnFind;
    private System.Windows.Forms.DataGridView dgvSprite;
    private System.Windows.Forms.NumericUpDown numStardust;
    private System.Windows.Forms.Button btnStardust;
    private System.Windows.Forms.DataGridView dgvCpm;
  }
}
