/*
 * Keeps the main window's screen position between runs in a small binary file under the user's
 * local application data folder. The constructor reads the saved Left and Top before building the
 * controls and falls back to 100,100; closing the form writes the current position back. StoreData
 * and ReadData must agree on the layout: two 32-bit integers, Left then Top.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace RPNScientificControl
{
   public partial class Form1 : Form
   {
      Point SavedLocation;
      string FileName;

      public Form1( )
      {
         FileName = Environment.GetFolderPath
                         ( Environment.SpecialFolder.LocalApplicationData );
         FileName += "\\RPNScientificData.db";
         // Manual start position makes Windows Forms keep the Left and Top set here instead of
         // choosing its own place.
         StartPosition = FormStartPosition.Manual;
         if ( !ReadData( FileName ) )
         {
            Left = 100;
            Top = 100;
         }

         InitializeComponent( );
      }

      protected override void OnClosed( EventArgs e )
      {
         Form active = ActiveForm ?? this;
         // A minimized window stands off the screen, so the place it restores to is saved.
         SavedLocation = active.WindowState == FormWindowState.Minimized ? active.RestoreBounds.Location : active.Location;

         Left = SavedLocation.X;
         Top  = SavedLocation.Y;
         StoreData( FileName );

         base.OnClosed( e );
      }

      public void StoreData( string FileName )
      {
         if ( File.Exists( FileName ) )
         {
            // Deleting first lets FileMode.CreateNew succeed, since it throws if the file still
            // exists.
            File.Delete( FileName );
         }

         try
         {
            using ( BinaryWriter bWrite = new BinaryWriter( new FileStream( FileName, FileMode.CreateNew ) ) )
            {

               bWrite.Write( Left );
               bWrite.Write( Top );

               bWrite.Close( );
            }
         }
         catch ( System.IO.IOException e )
         {
            MessageBox.Show( e.Message );
         }

      }

      public bool ReadData( string FileName )
      {
         if ( File.Exists( FileName ) )
         {
            try
            {
               using ( BinaryReader bRead = new BinaryReader( new FileStream( FileName, FileMode.Open ) ) )
               {

                  // A file shorter than eight bytes throws EndOfStreamException, an IOException,
                  // so the error is shown and false is returned.
                  Left = bRead.ReadInt32( );
                  Top  = bRead.ReadInt32( );

                  bRead.Close( );
               }

            }
            catch ( System.IO.IOException e )
            {
               MessageBox.Show( e.Message );
               return false;
            }
            // Returns true once the file is read; after a failed read the caller falls back to
            // 100,100.
            return true;
         }

         return false;

      }

   }

}
