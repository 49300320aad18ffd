/*
 * Checks loading, saving, reopening, the close prompt and a few Manage commands through Driver,
 * which writes the CSV, loads it into Form1's grid, and answers each Form2 and message box from a
 * timer. Click queues the Form2 settings for the dialog that the click opens. A button for a
 * message box must go into Replies before the action that shows that box, because unanswered boxes
 * get OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace HandSelection.Tests
{
	[TestFixture]
	public class FileTests
	{
		/// <summary>
		/// The formula cells are not CSV-quoted but hold commas and quotes of their own, the first
		/// Note needs quotes for its comma, the second Note uses doubled quotes, and the last Note
		/// is empty.
		/// </summary>
		const string Boards = "N,S,E,W,Board,Note\n" +
			"Smith,Jones,Brown,Green,=hyperlink(\"http://x/v?a=1,b=2\",\"Board 1\"),\"one, two\"\n" +
			"Adams,Baker,Smith,Clark,=hyperlink(\"http://x/v?a=3\",\"Board 2\"),\"say \"\"hi\"\"\"\n" +
			"Adams,Baker,Ford,Clark,plain,\n";

		[Test]
		public void OpenAndSaveKeepTheFileAsItWas()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				// Each formula is expected to stay one cell despite the commas inside it.
				Assert.AreEqual( "=hyperlink(\"http://x/v?a=1,b=2\",\"Board 1\") =hyperlink(\"http://x/v?a=3\",\"Board 2\") plain", Run.Column( "Board" ) );
				// The empty Note of the last row gives the trailing space in the joined column.
				Assert.AreEqual( "one, two say \"hi\" ", Run.Column( "Note" ) );
				Assert.AreEqual( "Quinn's Program Release 3.39 boards.csv", Run.Form.Text );
				Run.Call( "WriteCSVFile", Path.Combine( Driver.Folder, "saved.csv" ) );
				// The saved file must equal the input, so the writer has to quote the two Notes
				// again and leave the formula cells and the empty field bare.
				Assert.AreEqual( Boards, File.ReadAllText( Path.Combine( Driver.Folder, "saved.csv" ) ) );
			}
		}

		[Test]
		public void ReopenAppearsAfterAFailedReadAndReadsTheFile()
		{
			// Passing null to Load writes no file, so deleting later.csv first makes the read
			// fail, and the test expects the error message. The file is then created, and
			// File/Reopen, which Click asserts exists, is expected to read its three rows.
			using ( Driver Run = new Driver( null ) )
			{
				File.Delete( Path.Combine( Driver.Folder, "later.csv" ) );
				Run.Load( "later.csv", null );
				StringAssert.StartsWith( "Could not read later.csv: ", Run.LastMessage );
				File.WriteAllText( Path.Combine( Driver.Folder, "later.csv" ), Boards );
				Run.Click( "File/Reopen" );
				Assert.AreEqual( 3, Run.Grid.Rows.Count );
			}
		}

		[Test]
		public void CountNumberOfRows()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Count Number Of Rows" );
				Assert.AreEqual( "The grid holds 3 rows.", Run.LastMessage );
			}
		}

		[Test]
		public void IsolatePlayerKeepsTheBoardsOfTheChosenNameAndIsRemembered()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				Run.Click( "Manage/Isolate Player(s)", "Name of First Possible Played(optional)/+1=", "Name of Second Possible Player (optional)/+1=" );
				Assert.AreEqual( "No player's name was chosen: nothing was deleted.", Run.LastMessage );
				Assert.AreEqual( 3, Run.Grid.Rows.Count );
				// Smith sits in row 1 as N and in row 2 as E, so only row 3 goes: 1 deleted, 2
				// left.
				Run.Click( "Manage/Isolate Player(s)", "Name of First Possible Played(optional)/+1=Smith" );
				Assert.AreEqual( "1 rows were deleted; 2 rows remain.", Run.LastMessage );
				Assert.AreEqual( "Smith Adams", Run.Column( "N" ) );
			}
			// KeepSettings keeps the saved settings files, so clicking with no settings is
			// expected to isolate Smith again.
			using ( Driver Run = new Driver( Boards, true ) )
			{
				Run.Click( "Manage/Isolate Player(s)" );
				Assert.AreEqual( "Smith Adams", Run.Column( "N" ) );
			}
		}

		[Test]
		public void SearchWithNoFileSaysSo()
		{
			using ( Driver Run = new Driver( null ) )
			{
				Run.Click( "Manage/Isolate Player(s)" );
				Assert.AreEqual( "No file is loaded: open a .csv file first.", Run.LastMessage );
			}
		}

		[Test]
		public void OpenDataInExcelHandsTheGridToTheStandIn()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				// The output file is deleted first, so the comparison can only pass on a file
				// written by this click.
				File.Delete( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal ), "QuinnsLazy.csv" ) );
				Run.Click( "File/Open Data in Excel" );
				Assert.AreEqual( Boards, File.ReadAllText( Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal ), "QuinnsLazy.csv" ) ) );
			}
		}

		[Test]
		public void ClosingWithUnsavedChangesAsksFirst()
		{
			using ( Driver Run = new Driver( Boards ) )
			{
				// Adams is in rows 2 and 3, so row 1 goes and the data counts as changed. The
				// queued Cancel answers the save prompt that the close raises, and the form must
				// stay open; Dispose later answers No.
				Run.Click( "Manage/Isolate Player(s)", "Name of First Possible Played(optional)/+1=Adams" );
				Run.Replies.Enqueue( DialogResult.Cancel );
				Run.Form.Close();
				Assert.AreEqual( "The data has changed. Save it first?", Run.LastMessage );
				Assert.IsTrue( Run.Form.Visible );
			}
		}
	}
}
