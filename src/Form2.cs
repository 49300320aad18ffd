using System;
using System.Drawing;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The options dialog: shows controls that belong to Form1 in a flow, with OK and Cancel.
	/// On closing it gives them back, so they keep their state for the next time.
	/// </summary>
	public class Form2 : Form
	{
		/// <summary>
		/// The most grid columns that Delete Columns can offer.
		/// </summary>
		public const int MaxDisplayedColumns = 100;
		FlowLayoutPanel ControlPanel = new FlowLayoutPanel();

		public Form2( string Title, Control[] ShownControls )
		{
			Panel ButtonPanel = new Panel();
			Button OKButton = new Button();
			Button CancelDialogButton = new Button();

			this.Text = Title;
			this.ClientSize = new Size( 900, 560 );
			this.StartPosition = FormStartPosition.CenterParent;
			ControlPanel.Dock = DockStyle.Fill;
			ControlPanel.FlowDirection = FlowDirection.LeftToRight;
			ControlPanel.WrapContents = true;
			ControlPanel.AutoScroll = true;
			ControlPanel.Controls.AddRange( ShownControls );
			OKButton.Text = "OK";
			OKButton.DialogResult = DialogResult.OK;
			OKButton.Location = new Point( 10, 8 );
			CancelDialogButton.Text = "Cancel";
			CancelDialogButton.DialogResult = DialogResult.Cancel;
			CancelDialogButton.Location = new Point( 100, 8 );
			ButtonPanel.Dock = DockStyle.Bottom;
			ButtonPanel.Height = 40;
			ButtonPanel.Controls.AddRange( new Control[] { OKButton, CancelDialogButton } );
			this.Controls.Add( ControlPanel );
			this.Controls.Add( ButtonPanel );
			this.AcceptButton = OKButton;
			this.CancelButton = CancelDialogButton;
			this.FormClosed += new FormClosedEventHandler( this.GiveBackControls );
		}

		/// <summary>
		/// Removes Form1's controls before this dialog is disposed, so that they survive it.
		/// </summary>
		void GiveBackControls( object sender, FormClosedEventArgs e )
		{
			int i;

			for ( i = ControlPanel.Controls.Count - 1; i >= 0; i-- )
				ControlPanel.Controls.RemoveAt( i );
		}
	}
}
