using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace HandSelection.Tests
{
	/// <summary>
	/// Drives the real Form1 as Program creates it: loads a few rows of CSV by the method Open
	/// uses, clicks menu items, and answers Form2 and message boxes from a WinForms Timer.
	/// </summary>
	public class Driver : IDisposable
	{
		public Form1 Form;
		public DataGridView Grid;
		/// <summary>The texts of the message boxes shown, in order.</summary>
		public List<string> Messages = new List<string>();
		/// <summary>The buttons that answer the next message boxes; OK when empty.</summary>
		public Queue<DialogResult> Replies = new Queue<DialogResult>();
		/// <summary>
		/// The settings of the next Form2s, each a list of "Text/Text" paths to a control
		/// (checked, or "=text" typed in; "!" in front unchecks; "@" in front clicks it; "+N" is the
		/// Nth control after the one before it); "Cancel" cancels the dialog.
		/// </summary>
		public Queue<string[]> Options = new Queue<string[]>();
		public static string Folder = Path.Combine( Path.GetTempPath(), "HandSelectionTests" );
		Timer Answerer = new Timer();

		/// <summary>
		/// Starts the program on the boards of Csv (none when null), with the settings of the last
		/// run where KeepSettings, else as a first start.
		/// </summary>
		public Driver( string Csv, bool KeepSettings = false )
		{
			Directory.CreateDirectory( Folder );
			if ( !KeepSettings )
				foreach ( string Name in new string[] { "QuinnsData.txt", "ColumnSaveData.txt" } )
					File.Delete( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal ), Name ) );
			Form = new Form1();
			Form.Show();
			Grid = ( DataGridView ) Form.Controls[ "CSVData" ];
			Answerer.Interval = 20;
			Answerer.Tick += Answer;
			Answerer.Start();
			if ( Csv != null )
				Load( "boards.csv", Csv );
		}

		/// <summary>
		/// Writes the CSV to a file and loads it as Open does once its dialog is answered.
		/// </summary>
		public void Load( string FileName, string Csv )
		{
			if ( Csv != null )
				File.WriteAllText( Path.Combine( Folder, FileName ), Csv );
			Set( "RaysCSVFileFolder", Folder );
			Set( "RaysCSVFile", FileName );
			Call( "LoadCSVFile" );
		}

		public void Set( string Field, object Value )
		{
			typeof( Form1 ).GetField( Field, BindingFlags.Instance | BindingFlags.NonPublic ).SetValue( Form, Value );
		}

		public object Get( string Field )
		{
			return typeof( Form1 ).GetField( Field, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( Form );
		}

		public object Call( string Method, params object[] Arguments )
		{
			return typeof( Form1 ).GetMethod( Method, BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( Form, Arguments );
		}

		/// <summary>
		/// Clicks the menu item at Path ("Manage/Count Number Of Rows"), answering its dialogs
		/// with the given Form2 settings.
		/// </summary>
		public void Click( string MenuPath, params string[] Settings )
		{
			ToolStripItemCollection Items = Form.MainMenuStrip.Items;
			ToolStripMenuItem Item = null;

			Options.Enqueue( Settings );
			foreach ( string Text in MenuPath.Split( '/' ) )
			{
				Item = null;
				foreach ( ToolStripItem Candidate in Items )
					if ( Candidate.Text == Text )
						Item = ( ToolStripMenuItem ) Candidate;
				Assert.IsNotNull( Item, "menu item " + Text );
				Items = Item.DropDownItems;
			}
			Item.PerformClick();
			Options.Clear();
		}

		/// <summary>
		/// Starts the program on Boards, clicks the menu item at MenuPath with the given Form2
		/// settings, and answers the Board column of the rows left.
		/// </summary>
		public static string Keeps( string Boards, string MenuPath, params string[] Settings )
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( MenuPath, Settings );
				return Run.Column( "Board" );
			}
		}

		/// <summary>The cells of a column, top to bottom, joined by spaces.</summary>
		public string Column( string Name )
		{
			List<string> Cells = new List<string>();

			foreach ( DataGridViewRow Row in Grid.Rows )
				Cells.Add( Convert.ToString( Row.Cells[ Name ].Value ) );
			return string.Join( " ", Cells.ToArray() );
		}

		public string LastMessage
		{
			get { return Messages.Count == 0 ? "" : Messages[ Messages.Count - 1 ]; }
		}

		void Answer( object sender, EventArgs e )
		{
			foreach ( Form Open in Application.OpenForms )
			{
				if ( Open is Form2 && Open.Visible )
				{
					string[] Settings = Options.Count > 0 ? Options.Dequeue() : new string[ 0 ];
					foreach ( string Setting in Settings )
						if ( Setting != "Cancel" )
							Apply( Open, Setting );
					( ( Button ) Open.AcceptButton ).Focus();
					Open.DialogResult = Array.IndexOf( Settings, "Cancel" ) < 0 ? DialogResult.OK : DialogResult.Cancel;
					return;
				}
				FieldInfo Text = Open.GetType().GetField( "msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic );
				if ( Text != null && Open.Visible )
				{
					Messages.Add( ( string ) Text.GetValue( Open ) );
					Open.DialogResult = Replies.Count > 0 ? Replies.Dequeue() : DialogResult.OK;
					return;
				}
			}
		}

		static void Apply( Control Dialog, string Setting )
		{
			bool Check = !Setting.StartsWith( "!" );
			string[] Parts = Setting.TrimStart( '!', '@' ).Split( '=' );
			Control Found = Dialog;

			foreach ( string Text in Parts[ 0 ].Split( '/' ) )
				Found = Text.StartsWith( "+" ) ? Found.Parent.Controls[ Found.Parent.Controls.IndexOf( Found ) + int.Parse( Text ) ]
					: Find( Found, Text );
			Assert.IsNotNull( Found, Setting );
			Found.Focus();
			if ( Setting.StartsWith( "@" ) )
				typeof( Control ).GetMethod( "OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic ).Invoke( Found,
				                                                                                              new object[] { new MouseEventArgs( MouseButtons.Left, 1, 5, 5, 0 ) } );
			else if ( Parts.Length > 1 )
				Found.Text = Parts[ 1 ];
			else if ( Found is CheckBox )
				( ( CheckBox ) Found ).Checked = Check;
			else
				( ( RadioButton ) Found ).Checked = true;
		}

		static Control Find( Control Parent, string Text )
		{
			Control Found;

			foreach ( Control Child in Parent.Controls )
			{
				if ( Child.Text == Text )
					return Child;
				if ( ( Found = Find( Child, Text ) ) != null )
					return Found;
			}
			return null;
		}

		public void Dispose()
		{
			Replies.Clear();
			Replies.Enqueue( DialogResult.No );
			Form.Close();
			Answerer.Stop();
			Form.Dispose();
		}
	}
}
