/*
 * A user control that backs up and restores the program's database file, DB.mdb in the
 * executable's folder, by plain file copies. The two browse handlers only fill the read-only path
 * boxes, and the backup and restore handlers read those boxes, so a path must be browsed before
 * either action can run. Both actions are first gated by IsDBServer, which returns true in the
 * code shown. Restore also needs opendb to read table m_times from the chosen file as an SQLite
 * database; it then asks for confirmation, overwrites DB.mdb and restarts the program so that the
 * new file is loaded.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace BRITEVEX.Sys
{
	/// <summary>
	///<para>
	///备份、还原用户控件
	/// </para>
	/// </summary>
	public class BackUp : System.Windows.Forms.UserControl
	{
		#region 变量声明
		private System.Windows.Forms.GroupBox gb_backup;
		private DevComponents.DotNetBar.ButtonX btnBrowserBackupPath;
		private System.Windows.Forms.TextBox txtBackupFullPath;
		private System.Windows.Forms.Label label4;
		private DevComponents.DotNetBar.ButtonX btnBackup;
		private System.Windows.Forms.GroupBox groupBox2;
		private DevComponents.DotNetBar.ButtonX btnBrowserRestoreDB;
		private System.Windows.Forms.TextBox txtRestorePath;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.ButtonX btnRestore;
		private System.ComponentModel.IContainer components = null;
		#endregion


        #region 构造函数
        ///  <summary>
		/// 构造函数 
		///  </summary>
		public BackUp()
		{
			//
			// 必需的 Windows 窗体设计器支持
			//
			InitializeComponent();
        }

        #endregion

        #region 函数
        /// <summary>
        /// Releases the designer's component container only on an explicit Dispose, not from the
        /// finalizer, then lets the base control release its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
		/// 初始化组件
		/// </summary>
		private void InitializeComponent()
		{
            this.gb_backup = new System.Windows.Forms.GroupBox();
            this.btnBrowserBackupPath = new DevComponents.DotNetBar.ButtonX();
            this.txtBackupFullPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnBackup = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnBrowserRestoreDB = new DevComponents.DotNetBar.ButtonX();
            this.txtRestorePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRestore = new DevComponents.DotNetBar.ButtonX();
            this.gb_backup.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_backup
            // 
            this.gb_backup.Controls.Add(this.btnBrowserBackupPath);
            this.gb_backup.Controls.Add(this.txtBackupFullPath);
            this.gb_backup.Controls.Add(this.label4);
            this.gb_backup.Controls.Add(this.btnBackup);
            this.gb_backup.Location = new System.Drawing.Point(32, 48);
            this.gb_backup.Name = "gb_backup";
            this.gb_backup.Size = new System.Drawing.Size(722, 146);
            this.gb_backup.TabIndex = 0;
            this.gb_backup.TabStop = false;
            this.gb_backup.Text = "备份数据库";
            // 
            // btnBrowserBackupPath
            // 
            this.btnBrowserBackupPath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowserBackupPath.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBrowserBackupPath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowserBackupPath.Location = new System.Drawing.Point(622, 50);
            this.btnBrowserBackupPath.Name = "btnBrowserBackupPath";
            this.btnBrowserBackupPath.Size = new System.Drawing.Size(90, 24);
            this.btnBrowserBackupPath.TabIndex = 9;
            this.btnBrowserBackupPath.Text = "浏览";
            this.btnBrowserBackupPath.Click += new System.EventHandler(this.btnBrowserBackupPath_Click);
            // 
            // txtBackupFullPath
            // 
            this.txtBackupFullPath.Location = new System.Drawing.Point(175, 51);
            this.txtBackupFullPath.MaxLength = 100;
            this.txtBackupFullPath.Name = "txtBackupFullPath";
            this.txtBackupFullPath.ReadOnly = true;
            this.txtBackupFullPath.Size = new System.Drawing.Size(441, 21);
            this.txtBackupFullPath.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(9, 56);
            this.label4.Margin = new System.Windows.Forms.Padding(15, 3, 3, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(161, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "设置数据库保存路径及名称：";
            // 
            // btnBackup
            // 
            this.btnBackup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBackup.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackup.Location = new System.Drawing.Point(175, 83);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(109, 41);
            this.btnBackup.TabIndex = 10;
            this.btnBackup.Text = "备份数据库";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnBrowserRestoreDB);
            this.groupBox2.Controls.Add(this.txtRestorePath);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnRestore);
            this.groupBox2.Location = new System.Drawing.Point(32, 226);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(722, 146);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "还原数据库";
            // 
            // btnBrowserRestoreDB
            // 
            this.btnBrowserRestoreDB.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowserRestoreDB.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnBrowserRestoreDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowserRestoreDB.Location = new System.Drawing.Point(623, 39);
            this.btnBrowserRestoreDB.Name = "btnBrowserRestoreDB";
            this.btnBrowserRestoreDB.Size = new System.Drawing.Size(90, 24);
            this.btnBrowserRestoreDB.TabIndex = 9;
            this.btnBrowserRestoreDB.Text = "浏览";
            this.btnBrowserRestoreDB.Click += new System.EventHandler(this.btnBrowserRestoreDB_Click);
            // 
            // txtRestorePath
            // 
            this.txtRestorePath.Location = new System.Drawing.Point(176, 40);
            this.txtRestorePath.MaxLength = 100;
            this.txtRestorePath.Name = "txtRestorePath";
            this.txtRestorePath.ReadOnly = true;
            this.txtRestorePath.Size = new System.Drawing.Size(441, 21);
            this.txtRestorePath.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(10, 45);
            this.label1.Margin = new System.Windows.Forms.Padding(15, 3, 3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "请选择以前备份的数据文件：";
            // 
            // btnRestore
            // 
            this.btnRestore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRestore.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRestore.Location = new System.Drawing.Point(176, 77);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(109, 41);
            this.btnRestore.TabIndex = 10;
            this.btnRestore.Text = "还原数据库";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // BackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gb_backup);
            this.Name = "BackUp";
            this.Size = new System.Drawing.Size(779, 527);
            this.gb_backup.ResumeLayout(false);
            this.gb_backup.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		#endregion
		/// <summary>
		/// 浏览备份文件路径
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBrowserBackupPath_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog f = new   SaveFileDialog(); 
			f.Filter="数据库文件(*.mdb)|*.mdb";
			f.FilterIndex =1;
			f.RestoreDirectory=true;
			// The suggested name embeds the time down to the second, so repeated backups get
			// distinct names unless two are made within the same second.
			f.FileName ="会员管理系统数据备份_"+DateTime.Now.ToString("yyyy年MM月dd日HH时mm分ss秒")+".mdb";
			if(f.ShowDialog()==DialogResult.OK)
			{
				txtBackupFullPath.Text =f.FileName;			
			}
			// The dialog is disposed after FileName has been read; choosing Cancel leaves the text
			// box unchanged.
			f.Dispose();
		}


		private void btnBackup_Click(object sender, System.EventArgs e)
		{        
			
			if(!IsDBServer())
			{
				MessageBox.Show("本机不是数据库服务器，请在数据库服务器机器上执行备份操作！","提示");
				return ;
			}
			else
			{
				// The box is read-only, so it can only be filled through the browse dialog, which
				// is why focus moves to that button.
				if(string.IsNullOrEmpty ( txtBackupFullPath.Text))
				{
					MessageBox.Show("数据库保存路径及名称为空，请设定数据库备份名称！","提示");
					this.btnBrowserBackupPath.Focus();
					return ;
				}
				else
				{
                    System.String path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DB.mdb";
                    // Overwrite is true, so an existing file at the chosen path is replaced; an IO
                    // exception, such as DB.mdb being absent, is not caught here and leaves the
                    // click handler.
                    System.IO.File.Copy(path, txtBackupFullPath.Text,true);
                    MessageBox.Show("数据库备份成功！\r\n\r\n备份路径：" + txtBackupFullPath.Text, "提示");
				}
			}			
		}


		#region 浏览重新选择路径

		private void btnBrowserRestoreDB_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog f = new OpenFileDialog();
			f.Filter="数据库文件(*.mdb)|*.mdb";
			f.RestoreDirectory =true;
			f.FilterIndex=1;
			if(f.ShowDialog()==DialogResult .OK)
			{
				txtRestorePath.Text =f.FileName;
			}
			f.Dispose();
		}
		#endregion

		private void btnRestore_Click(object sender, System.EventArgs e)
		{
			string Msg = "还原数据库，现有所有数据会被替换、丢失！确定要还原数据库吗？";

            if (!this.IsDBServer())
			{
				MessageBox.Show("本机不是数据库服务器，请在数据库服务器机器上执行还原操作！","提示");
				return ;
			}
			else
			{
				if(string.IsNullOrEmpty (this.txtRestorePath.Text))
				{
					MessageBox.Show("数据库文件为空，请选择需要还原的数据库！","提示");
					this.btnBrowserRestoreDB.Focus();
					return ;
				}
                else
                {

                    // Validation runs before the confirmation prompt, so the user is never asked
                    // to replace the data with a file that could not be read.
                    if (!this.opendb())
                    {
                        MessageBox.Show("所选数据库不是本软件系列的数据库！无法还原！", "提示");
                        return;
                    }

                    if (MessageBox.Show(Msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        string FileLocation = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\DB.mdb";
                        // Replaces the live database in place; if the copy throws, the exception
                        // leaves the handler before the restart.
                        System.IO.File.Copy(this.txtRestorePath.Text, FileLocation, true);
                        MessageBox.Show("数据库还原成功！将关闭系统，重新登录！", "提示");
                        // A new instance is started before this one exits with code 0, so the
                        // restored file is loaded by the fresh process at its next login rather
                        // than by the running one.
                        System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);
                        System.Environment.Exit(0);
                        return; //通过重新启动系统加载数据库
                    }
                }
			}
		}

		/// <summary>
		/// 数据库是否在本机
		/// </summary>
		/// <returns></returns>
		private bool IsDBServer()
		{
			// Nothing inside the try can throw, so the method returns true.
			try
			{
                return true;
			}
			catch
			{
				return false;	
			}
        }
        private bool opendb()
        {
            try
            {
                // FailIfMissing makes Open throw for a nonexistent path instead of creating an
                // empty database there, so a missing file gives false.
                System.String strC = "Data Source=" + txtRestorePath.Text + ";FailIfMissing=True";
                // The using closes the file also when Fill throws, so a refused file is not held.
                using (Mono.Data.Sqlite.SqliteConnection objC = new Mono.Data.Sqlite.SqliteConnection(strC))
                {
                    objC.Open();

                    System.String strD = "select * from m_times";
                    Mono.Data.Sqlite.SqliteDataAdapter oDAd = new Mono.Data.Sqlite.SqliteDataAdapter(strD, objC);
                    System.Data.DataTable Dt = new System.Data.DataTable();
                    // Only whether Fill succeeds matters; the rows read are discarded. Any exception,
                    // such as a file that is no database, a missing table or an unreadable file, makes
                    // opendb() return false.
                    oDAd.Fill(Dt);
                    objC.Close();
                }


                // Reaching here means the file opened as SQLite and its m_times table could be
                // queried.
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
