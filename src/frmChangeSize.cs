using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Radio_program_clock
{
    //Changes the size of one image or one text on the page (ImageSize / TextSize row index + 1)
    public partial class frmChangeSize : Form
    {
        public frmConfiguration configuration;
        public frmMain main;
        int index = 0;
        bool isImage = true;

        public frmChangeSize(int index, int size, bool isImage)
        {
            InitializeComponent();
            this.index = index;
            this.isImage = isImage;
            nudSize.Value = Math.Max(nudSize.Minimum, Math.Min(nudSize.Maximum, size));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int size = (int)nudSize.Value;
            string query = isImage ? "UPDATE ImageSize SET ImageSize_Size = ? WHERE ImageSize_ID = ?"
                : "UPDATE TextSize SET TextSize_Size = ? WHERE TextSize_ID = ?";
            try
            {
                OleDbCommand command = new OleDbCommand(query, main.cs_Connection);
                command.Parameters.AddWithValue("?", size);
                command.Parameters.AddWithValue("?", index + 1);
                main.cs_Connection.Open();
                command.ExecuteNonQuery();
                main.cs_Connection.Close();

                Rectangle box = new Rectangle(new Point(0, 0), main.PreviewLook.pictureBoxSize);
                if (isImage)
                {
                    main.images[index].ImageSize = size;
                    if (main.images[index].Image != null)
                        main.images[index].ResizedImageSize = csUtilities.ResizeImage(main.images[index].Image.Size, size, index, box);
                }
                else
                {
                    main.text[index].Size = size;
                    main.text[index].ResizedTextSize = csUtilities.ResizeText(size, index, box, main);
                }
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                main.cs_Connection.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
