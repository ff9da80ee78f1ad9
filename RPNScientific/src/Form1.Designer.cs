namespace RPNScientificControl
{
   partial class Form1
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose( bool disposing )
      {
         if ( disposing && ( components != null ) )
         {
            components.Dispose( );
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent( )
      {
         this.rpnView1 = new RPNScientificControl.RPNView( );
         this.SuspendLayout( );
         // 
         // rpnView1
         // 
         this.rpnView1.AutoSize = true;
         this.rpnView1.BackColor = System.Drawing.SystemColors.InactiveCaption;
         this.rpnView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.rpnView1.Location = new System.Drawing.Point( 1, 0 );
         this.rpnView1.MinimumSize = new System.Drawing.Size( 449, 550 );
         this.rpnView1.Name = "rpnView1";
         this.rpnView1.Size = new System.Drawing.Size( 458, 552 );
         this.rpnView1.TabIndex = 0;
         // 
         // Form1
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size( 458, 553 );
         this.Controls.Add( this.rpnView1 );
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
         this.Name = "Form1";
         this.Text = "RPN Scientific XX";
         this.ResumeLayout( false );
         this.PerformLayout( );

      }

      #endregion

      private RPNView rpnView1;
   }
}
