/*
 * Builds a fixed-size window holding four equal panels in a two-by-two grid, each hosting one
 * resizable expandable group box docked to a different edge: top, left (header at right-bottom),
 * bottom and right (header at right-top). Every box has ResizeParent off, so dragging its free
 * edge resizes the box inside its panel rather than the panel itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace UltraExpandableGroupBoxResizableSample {
    public class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        #region Designer Code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on explicit disposal, not on the finalizer path,
        /// before the base form releases its own resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraExpandableGroupBoxResizable1 = new UltraExpandableGroupBoxResizableSample.UltraExpandableGroupBoxResizable();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxResizable2 = new UltraExpandableGroupBoxResizableSample.UltraExpandableGroupBoxResizable();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxResizable3 = new UltraExpandableGroupBoxResizableSample.UltraExpandableGroupBoxResizable();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxResizable4 = new UltraExpandableGroupBoxResizableSample.UltraExpandableGroupBoxResizable();
            this.ultraExpandableGroupBoxPanel4 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable1)).BeginInit();
            this.ultraExpandableGroupBoxResizable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable2)).BeginInit();
            this.ultraExpandableGroupBoxResizable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable3)).BeginInit();
            this.ultraExpandableGroupBoxResizable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable4)).BeginInit();
            this.ultraExpandableGroupBoxResizable4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraExpandableGroupBoxResizable1);
            this.ultraPanel1.Location = new System.Drawing.Point(3, 2);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(360, 268);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraExpandableGroupBoxResizable3);
            this.ultraPanel2.Location = new System.Drawing.Point(369, 2);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(360, 268);
            this.ultraPanel2.TabIndex = 2;
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraExpandableGroupBoxResizable2);
            this.ultraPanel3.Location = new System.Drawing.Point(3, 276);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(360, 268);
            this.ultraPanel3.TabIndex = 3;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraExpandableGroupBoxResizable4);
            this.ultraPanel4.Location = new System.Drawing.Point(369, 276);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(360, 268);
            this.ultraPanel4.TabIndex = 4;
            // 
            // ultraExpandableGroupBoxResizable1
            // 
            this.ultraExpandableGroupBoxResizable1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBoxResizable1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraExpandableGroupBoxResizable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBoxResizable1.ExpandedSize = new System.Drawing.Size(360, 135);
            this.ultraExpandableGroupBoxResizable1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBoxResizable1.Name = "ultraExpandableGroupBoxResizable1";
            this.ultraExpandableGroupBoxResizable1.ResizeParent = false;
            this.ultraExpandableGroupBoxResizable1.Size = new System.Drawing.Size(360, 135);
            this.ultraExpandableGroupBoxResizable1.TabIndex = 0;
            this.ultraExpandableGroupBoxResizable1.Text = "ultraExpandableGroupBoxResizable1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(354, 113);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraExpandableGroupBoxResizable2
            // 
            this.ultraExpandableGroupBoxResizable2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBoxResizable2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraExpandableGroupBoxResizable2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraExpandableGroupBoxResizable2.ExpandedSize = new System.Drawing.Size(360, 136);
            this.ultraExpandableGroupBoxResizable2.Location = new System.Drawing.Point(0, 132);
            this.ultraExpandableGroupBoxResizable2.Name = "ultraExpandableGroupBoxResizable2";
            this.ultraExpandableGroupBoxResizable2.ResizeParent = false;
            this.ultraExpandableGroupBoxResizable2.Size = new System.Drawing.Size(360, 136);
            this.ultraExpandableGroupBoxResizable2.TabIndex = 1;
            this.ultraExpandableGroupBoxResizable2.Text = "ultraExpandableGroupBoxResizable2";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(354, 114);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // ultraExpandableGroupBoxResizable3
            // 
            this.ultraExpandableGroupBoxResizable3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBoxResizable3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraExpandableGroupBoxResizable3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraExpandableGroupBoxResizable3.ExpandedSize = new System.Drawing.Size(182, 268);
            this.ultraExpandableGroupBoxResizable3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightBottom;
            this.ultraExpandableGroupBoxResizable3.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBoxResizable3.Name = "ultraExpandableGroupBoxResizable3";
            this.ultraExpandableGroupBoxResizable3.ResizeParent = false;
            this.ultraExpandableGroupBoxResizable3.Size = new System.Drawing.Size(182, 268);
            this.ultraExpandableGroupBoxResizable3.TabIndex = 1;
            this.ultraExpandableGroupBoxResizable3.Text = "ultraExpandableGroupBoxResizable3";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(19, 3);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(160, 262);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // ultraExpandableGroupBoxResizable4
            // 
            this.ultraExpandableGroupBoxResizable4.Controls.Add(this.ultraExpandableGroupBoxPanel4);
            this.ultraExpandableGroupBoxResizable4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraExpandableGroupBoxResizable4.ExpandedSize = new System.Drawing.Size(179, 268);
            this.ultraExpandableGroupBoxResizable4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.RightTop;
            this.ultraExpandableGroupBoxResizable4.Location = new System.Drawing.Point(181, 0);
            this.ultraExpandableGroupBoxResizable4.Name = "ultraExpandableGroupBoxResizable4";
            this.ultraExpandableGroupBoxResizable4.ResizeParent = false;
            this.ultraExpandableGroupBoxResizable4.Size = new System.Drawing.Size(179, 268);
            this.ultraExpandableGroupBoxResizable4.TabIndex = 1;
            this.ultraExpandableGroupBoxResizable4.Text = "ultraExpandableGroupBoxResizable4";
            // 
            // ultraExpandableGroupBoxPanel4
            // 
            this.ultraExpandableGroupBoxPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel4.Location = new System.Drawing.Point(3, 3);
            this.ultraExpandableGroupBoxPanel4.Name = "ultraExpandableGroupBoxPanel4";
            this.ultraExpandableGroupBoxPanel4.Size = new System.Drawing.Size(157, 262);
            this.ultraExpandableGroupBoxPanel4.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 548);
            this.Controls.Add(this.ultraPanel4);
            this.Controls.Add(this.ultraPanel3);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "Form1";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable1)).EndInit();
            this.ultraExpandableGroupBoxResizable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable2)).EndInit();
            this.ultraExpandableGroupBoxResizable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable3)).EndInit();
            this.ultraExpandableGroupBoxResizable3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxResizable4)).EndInit();
            this.ultraExpandableGroupBoxResizable4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraPanel ultraPanel3;
        private UltraPanel ultraPanel4;
        private UltraExpandableGroupBoxResizable ultraExpandableGroupBoxResizable1;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraExpandableGroupBoxResizable ultraExpandableGroupBoxResizable3;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private UltraExpandableGroupBoxResizable ultraExpandableGroupBoxResizable2;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private UltraExpandableGroupBoxResizable ultraExpandableGroupBoxResizable4;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;

        #endregion

    }
}
