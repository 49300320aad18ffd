using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace HandSelection
{
	/// <summary>
	/// The File menu, start-up and closing: reading and writing the .csv file and the settings.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Keeps the grid filling the window below the menu.
		/// </summary>
		void ThisResize( object sender, EventArgs e )
		{
			CSVData.Location = new Point( 0, RaysMenuStrip.Bottom );
			CSVData.Size = new Size( ClientSize.Width, Math.Max( 0, ClientSize.Height - RaysMenuStrip.Bottom ) );
		}

		/// <summary>
		/// Points RaysCSVFileFolder at a folder that exists.
		/// </summary>
		void SetCSVLocation()
		{
			if ( !Directory.Exists( RaysCSVFileFolder ) )
				RaysCSVFileFolder = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
		}

		/// <summary>
		/// The settings that ConfigFileName keeps, one a line, in this order.
		/// </summary>
		string[] SavedParameters()
		{
			List<string> Lines = new List<string>();
			int i;

			Lines.AddRange( new string[] { RaysCSVFileFolder, RaysCSVFile, PossiblePlayerNameOne, PossiblePlayerNameTwo,
			                	OpenersPointCountColumnNameString, RespondersPointCountColumnNameString, CountTextBox.Text } );
			for ( i = 0; i < ExtraCriteria.Length; i++ )
				Lines.AddRange( new string[] { ExtraCriteria[ i ].SelectedColumnNameString, ExtraCriteria[ i ].Value1String,
				                	ExtraCriteria[ i ].Value2String } );
			return Lines.ToArray();
		}

		/// <summary>
		/// Reads ConfigFileName where it exists; a missing or short file leaves the defaults.
		/// </summary>
		void LoadSavedParameters()
		{
			string[] Lines;
			int i;

			if ( !File.Exists( ConfigFileName ) )
				return;
			Lines = File.ReadAllLines( ConfigFileName );
			if ( Lines.Length > 0 ) RaysCSVFileFolder = Lines[ 0 ];
			if ( Lines.Length > 1 ) RaysCSVFile = Lines[ 1 ];
			if ( Lines.Length > 2 ) PossiblePlayerNameOne = Lines[ 2 ];
			if ( Lines.Length > 3 ) PossiblePlayerNameTwo = Lines[ 3 ];
			if ( Lines.Length > 4 ) OpenersPointCountColumnNameString = Lines[ 4 ];
			if ( Lines.Length > 5 ) RespondersPointCountColumnNameString = Lines[ 5 ];
			if ( Lines.Length > 6 ) CountTextBox.Text = Lines[ 6 ];
			for ( i = 0; i < ExtraCriteria.Length && Lines.Length > 9 + 3 * i; i++ )
			{
				ExtraCriteria[ i ].SelectedColumnNameString = Lines[ 7 + 3 * i ];
				ExtraCriteria[ i ].Value1String = Lines[ 8 + 3 * i ];
				ExtraCriteria[ i ].Value2String = Lines[ 9 + 3 * i ];
			}
		}

		/// <summary>
		/// Offers to save unsaved changes; false when the user cancels, here or in the save dialog.
		/// </summary>
		bool SaveChangesFirst()
		{
			DialogResult Answer;

			if ( !Changed )
				return true;
			Answer = MessageBox.Show( "The data has changed. Save it first?", VersionText, MessageBoxButtons.YesNoCancel );
			if ( Answer == DialogResult.Yes )
				SaveCSVFileClick( this, EventArgs.Empty );
			return Answer == DialogResult.No || Answer == DialogResult.Yes && !Changed;
		}

		void ApplicationClosing( object sender, FormClosingEventArgs e )
		{
			if ( !SaveChangesFirst() )
			{
				e.Cancel = true;
				return;
			}
			File.WriteAllLines( ConfigFileName, SavedParameters() );
		}

		/// <summary>
		/// Asks for a .csv file in the remembered folder, under the remembered name, and remembers
		/// the choice; false when the user cancels.
		/// </summary>
		bool ChooseFile( FileDialog Dialog )
		{
			using ( Dialog )
			{
				Dialog.InitialDirectory = RaysCSVFileFolder;
				Dialog.FileName = RaysCSVFile;
				Dialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
				if ( Dialog.ShowDialog() != DialogResult.OK )
					return false;
				RaysCSVFileFolder = Path.GetDirectoryName( Dialog.FileName );
				RaysCSVFile = Path.GetFileName( Dialog.FileName );
				return true;
			}
		}

		void OpenCSVFile( object sender, EventArgs e )
		{
			if ( SaveChangesFirst() && ChooseFile( new OpenFileDialog() ) )
				LoadCSVFile();
		}

		void Reopen( object sender, EventArgs e )
		{
			if ( SaveChangesFirst() )
				LoadCSVFile();
		}

		/// <summary>
		/// Fills the grid from the remembered file: the first line names the columns.
		/// </summary>
		void LoadCSVFile()
		{
			List<string> Fields;

			try
			{
				using ( StreamReader Reader = new StreamReader( Path.Combine( RaysCSVFileFolder, RaysCSVFile ) ) )
				{
					CSVData.Rows.Clear();
					CSVData.Columns.Clear();
					CSVLine = Reader.ReadLine();
					if ( CSVLine != null )
						foreach ( string Name in SplitCSVLine( CSVLine ) )
							CSVData.Columns.Add( Name, Name );
					while ( ( CSVLine = Reader.ReadLine() ) != null )
					{
						Fields = SplitCSVLine( CSVLine );
						while ( Fields.Count < CSVData.Columns.Count )
							Fields.Add( "" );
						if ( Fields.Count > CSVData.Columns.Count )
							Fields.RemoveRange( CSVData.Columns.Count, Fields.Count - CSVData.Columns.Count );
						CSVData.Rows.Add( Fields.ToArray() );
					}
				}
			}
			catch ( Exception Problem )
			{
				MessageBox.Show( "Could not read " + RaysCSVFile + ": " + Problem.Message, VersionText );
				ReopenToolStripMenuItem.Visible = true;
				return;
			}
			this.Text = VersionText + " " + RaysCSVFile;
			SomeFileWasLoaded = true;
			Changed = false;
		}

		/// <summary>
		/// Splits one line at its commas; a quoted field may hold commas and "" for a quote, and a
		/// hyperlink formula runs to its closing ") as it stands.
		/// </summary>
		List<string> SplitCSVLine( string Line )
		{
			List<string> Fields = new List<string>();
			StringBuilder Field;
			int i = 0, End;

			while ( true )
			{
				Field = new StringBuilder();
				if ( string.Compare( Line, i, StartOfHyperlink, 0, StartOfHyperlink.Length, StringComparison.OrdinalIgnoreCase ) == 0
				    && ( End = Line.IndexOf( "\")", i + StartOfHyperlink.Length ) ) >= 0 )
				{
					Field.Append( Line, i, End + 2 - i );
					i = End + 2;
				}
				else if ( i < Line.Length && Line[ i ] == '"' )
				{
					for ( i++; i < Line.Length; i++ )
					{
						if ( Line[ i ] == '"' && ( i + 1 >= Line.Length || Line[ i + 1 ] != '"' ) )
						{
							i++;
							break;
						}
						if ( Line[ i ] == '"' )
							i++;
						Field.Append( Line[ i ] );
					}
				}
				for ( ; i < Line.Length && Line[ i ] != ','; i++ )
					Field.Append( Line[ i ] );
				Fields.Add( Field.ToString() );
				if ( i >= Line.Length )
					return Fields;
				i++;
			}
		}

		/// <summary>
		/// Writes the column names and every row; fields with commas or quotes are quoted, and
		/// hyperlink formulas are written as read.
		/// </summary>
		void WriteCSVFile( string FileName )
		{
			List<string> Fields = new List<string>();
			string Field;
			int Row, Column;

			using ( StreamWriter Writer = new StreamWriter( FileName ) )
			{
				for ( Row = -1; Row < CSVData.Rows.Count; Row++ )
				{
					Fields.Clear();
					for ( Column = 0; Column < CSVData.Columns.Count; Column++ )
					{
						Field = Row < 0 ? CSVData.Columns[ Column ].Name : Convert.ToString( CSVData.Rows[ Row ].Cells[ Column ].Value );
						if ( !Field.StartsWith( StartOfHyperlink, StringComparison.OrdinalIgnoreCase )
						    && ( Field.Contains( "," ) || Field.Contains( "\"" ) ) )
							Field = "\"" + Field.Replace( "\"", "\"\"" ) + "\"";
						Fields.Add( Field );
					}
					Writer.WriteLine( string.Join( ",", Fields.ToArray() ) );
				}
			}
		}

		void SaveCSVFileClick( object sender, EventArgs e )
		{
			if ( !ChooseFile( new SaveFileDialog() ) )
				return;
			WriteCSVFile( Path.Combine( RaysCSVFileFolder, RaysCSVFile ) );
			Changed = false;
		}

		/// <summary>
		/// Hands the grid to Excel through RaysLazyFileName.
		/// </summary>
		void DoNotClickThis( object sender, EventArgs e )
		{
			WriteCSVFile( RaysLazyFileName );
			Process.Start( "excel.exe", "\"" + RaysLazyFileName + "\"" );
		}
	}
}
