/*
 * Fields of the Windows Forms window Form1, which shows CSV data in a grid driven by a menu strip.
 * Because the class is declared partial, every declaration of Form1 shares these fields. They hold
 * a row of column check boxes, the pending CSV line, three default file names, a version string,
 * and two flags that start false. The remaining fields hold the grid, the menu strip and its menu
 * items; each stays null until something assigns a control to it.
 */
using System;
using System.Windows.Forms;

#pragma warning disable IDE0038 // Use pattern matching
#pragma warning disable IDE0019 // Use pattern matching
#pragma warning disable IDE0049 // Use language keywords instead of framework type names for type references
#pragma warning disable IDE0007 // Use implicit type
#pragma warning disable IDE0074 // Use compound assignment
#pragma warning disable IDE0017 // Use object initializers
#pragma warning disable IDE0028 // Use collection initializers
#pragma warning disable IDE0008 // Use explicit type
#pragma warning disable IDE0066 // Use switch expression
#pragma warning disable IDE0010 // Add missing cases
#pragma warning disable IDE0059 // Unnecessary assignment of a value
#pragma warning disable IDE0015 // Use simple 'using' statement
#pragma warning disable IDE0034 // Simplify 'default' expression
#pragma warning disable IDE0055 // Format document
#pragma warning disable IDE0071 // Simplify interpolation
#pragma warning disable IDE0044 // Make field readonly
#pragma warning disable IDE0060 // Remove unused method parameters

namespace HandSelection
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The array length comes from Form2.MaxDisplayedColumns. Creating the array makes no check
		/// boxes: every slot is null until a CheckBox is stored in it, so code reading a slot must
		/// handle null. Indexes run from 0 to MaxDisplayedColumns minus 1.
		/// </summary>
		CheckBox[] ColumnNames = new CheckBox[Form2.MaxDisplayedColumns];
		/// <summary>
		/// A string field with no initializer starts as null, so the first read before any
		/// assignment gets null, not an empty string.
		/// </summary>
		string CSVLine;										 // Next line of the .csv file to use
		/// <summary>
		/// The constructor puts the settings file in the Personal folder, as QuinnsData.txt.
		/// </summary>
		string ConfigFileName = "HandSelectionConfig.csv";
		/// <summary>
		/// The file that Open Data in Excel writes; the constructor puts it in the Personal folder,
		/// as QuinnsLazy.csv.
		/// </summary>
		string RaysLazyFileName = "AllRaysData.csv";
		/// <summary>
		/// The columns that Delete Columns deleted last; the constructor puts the file in the
		/// Personal folder, as ColumnSaveData.txt.
		/// </summary>
		string ColumnSaveFileName = "Saved.cs";
		/// <summary>
		/// A fixed text value; nothing in these declarations changes it.
		/// </summary>
		string VersionText = "Version 3.39";
		/// <summary>
		/// Starts false, so a new form reports nothing changed until code sets the flag.
		/// </summary>
		bool Changed = false;
		/// <summary>
		/// Starts false when the form is created, before any file has been loaded.
		/// </summary>
		bool SomeFileWasLoaded = false;

		/// <summary>
		/// The container field has no initializer, so it is null until something creates it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The grid that displays the CSV rows; like the menu fields below, it is null until a
		/// control is created and assigned.
		/// </summary>
		private DataGridView CSVData;
		private MenuStrip RaysMenuStrip;
		private ToolStripMenuItem FileToolStripMenuItem;
		private ToolStripMenuItem OpenFileToolStripMenuItem;
		private ToolStripMenuItem SaveFileToolStripMenuItem;
		private ToolStripMenuItem DeleteToolStripMenuItem;
		private ToolStripMenuItem DeleteRowsToolStripMenuItem;
		private ToolStripMenuItem FindPlayerToolStripMenuItem;
		private ToolStripMenuItem AnalyzeLeadsToolStripMenuItem;
		private ToolStripMenuItem LessThan7TrumpsMenuItem;
		private ToolStripMenuItem FourCardMajorOpeningToolStripMenuItem;
		private ToolStripMenuItem UnderbidMenuItem;
		private ToolStripMenuItem RaysRequestsOfOctober23MenuItem;
		private ToolStripMenuItem NoSlamWith32PointsMenuItem;
		private ToolStripMenuItem NoGameWith25PointsMenuItem;
		private ToolStripMenuItem SuspectBidsToolStripMenuItem;
		private ToolStripMenuItem DoubledThenBidA4CardSuitMenuItem;
		private ToolStripMenuItem MinorWithLongerOrEqualMajor;
		private ToolStripMenuItem SlamWithout4NTor5Level;
		private ToolStripMenuItem ShortSuitOvercalls;
		private ToolStripMenuItem FiveLevelUnforcedContracts;
		private ToolStripMenuItem DidNotBid4CardMinorWhenPartnerHadSupport;
		private ToolStripMenuItem AnalyzeBiddingToolStripMenuItem;
		private ToolStripMenuItem HonorLeadsToolStripMenuItem;
		private ToolStripMenuItem SingletonScenarioToolStripMenuItem;
		private ToolStripMenuItem LeadsToolStripMenuItem;
		private ToolStripMenuItem RaysWishList;
		private ToolStripMenuItem InteriorSequenceMenuItem;
		private ToolStripMenuItem UnsupportedHonorLeadToolStripMenuItem;
		private ToolStripMenuItem CreateHighCardPointCountColumnToolStripMenuItem;
		private ToolStripMenuItem CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem;
		private ToolStripMenuItem FilterByHCPToolStripMenuItem;
		private ToolStripMenuItem CreateDistributionPointCountColumnToolStripMenuItem;
		private ToolStripMenuItem CreateRowColumnToolStripMenuItem;
		private ToolStripMenuItem CreateColumnToolStripMenuItem;
		private ToolStripMenuItem CreateTrumpSuitToolStripMenuItem;
		private ToolStripMenuItem CreateDistributionColumnsToolStripMenuItem;
		private ToolStripMenuItem ReopenToolStripMenuItem;
		private ToolStripMenuItem DoNotClickThisToolStripMenuItem;
		private ToolStripMenuItem DeleteColumnsToolStripMenuItem;
		private ToolStripMenuItem TheMoonToolStripMenuItem;
		private ToolStripMenuItem OpenerHasASingletonToolStripMenuItem;
		private ToolStripMenuItem NormalLeadFromLongestSuitToolStripMenuItem;
		private ToolStripMenuItem OtherCommonCases;
		private ToolStripMenuItem FixContractBasedOnBidding;
		private ToolStripMenuItem InverseToolStripMenuItem;
		private ToolStripMenuItem CountRowsToolStripMenuItem;
		/// <summary>
		/// This is the only field here declared protected rather than private, so classes derived
		/// from Form1 can reach this menu item directly.
		/// </summary>
		protected ToolStripMenuItem ContraindicatedLeadsToolStripMenuItem;
		/// <summary>
		/// Like the other menu item fields, this stays null until it is assigned, so any use before
		/// initialization throws a NullReferenceException.
		/// </summary>
		private ToolStripMenuItem NTDeclarerHasSingletonToolStripMenuItem;
	}
}
