/*
 * Shows one member's photo and lets the user replace it. Loading reads the member's row, fills the
 * read-only number and name boxes, and shows the stored file from the Photo folder under the
 * startup path. Choosing a file only previews it and records its path. Updating uploads that file
 * under a new name, writes the name into the row, and then deletes the previous file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;
using System.Web.Services;
namespace BRITEVEX.Member
{
    public partial class Photo : Form
    {
        public Photo(string memberno)
        {
            this.memberno = memberno;
            InitializeComponent();
        }
        string memberno = "";
        string oldphoto = "";
        /// <summary>
        /// Stays empty until a file is chosen, and the update button checks for exactly that.
        /// </summary>
        string path = "";
        private void Photo_Load(object sender, EventArgs e)
        {
            // Only Rows[0] is read, so the member number must match a row.
            DataTable dt = DB.GetSql("select * from member where member_no='" + (memberno ?? "").Replace("'", "''") + "'");
            txb_no.Text = dt.Rows[0]["member_no"].ToString();
            txb_name.Text = dt.Rows[0]["member_name"].ToString();
            oldphoto = dt.Rows[0]["photo"].ToString();
            if (oldphoto != "")
            {
                this.Text = this.Text + ":" + oldphoto;
                pb1.ImageLocation = Application.StartupPath + "\\Photo\\" + oldphoto;
            }
            else this.Text = this.Text + ":" + "无照片";
        }
        private void btn_photo_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "图片文件格式|*.jpg;*.gif;*.bmp;";
            openFileDialog1.Title = "请选择图片文件";
            openFileDialog1.InitialDirectory = "c:\\";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = openFileDialog1.FileName;
                pb1.ImageLocation = openFileDialog1.FileName;
            }
        }
        private void btn_ModPhoto_Click(object sender, EventArgs e)
        {
            if (path == "")
            {
                MessageBox.Show("没有照片可更新", "提示");
                return;
            }
            string time = Global.userno + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The extension starts at the last dot, so "a.b.jpg" gives ".jpg".
            string newphoto = time + path.Substring(path.LastIndexOf("."));
            Func.UploadPhoto(newphoto, path);
            string sql = "update member set photo='" + newphoto.Replace("'", "''") + "' where member_no='" + (memberno ?? "").Replace("'", "''") + "'";
            DB.GetSql(sql);
            // The old photo goes only once the new one is stored and named in the member's row.
            if (oldphoto != "" && oldphoto != newphoto)
            {
                File.Delete(Application.StartupPath + "\\Photo\\" + oldphoto);
            }
            // Tracking the new name here means a second update deletes this file instead.
            oldphoto = newphoto;
            MessageBox.Show("照片更新成功", "提示");
        }
    }
}
