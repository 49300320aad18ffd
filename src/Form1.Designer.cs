using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HandSelection
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Grid and menu strip stay suspended until the closing EndInit and ResumeLayout, so the
        /// settings below take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.CSVData = new System.Windows.Forms.DataGridView();
            this.RaysMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReopenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoNotClickThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InverseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CountRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FindPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateTrumpSuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateDistributionColumnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateHighCardPointCountColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FilterByHCPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateDistributionPointCountColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateRowColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AnalyzeLeadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LessThan7TrumpsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FourCardMajorOpeningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnderbidMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RaysRequestsOfOctober23MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoSlamWith32PointsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NoGameWith25PointsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspectBidsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DoubledThenBidA4CardSuitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MinorWithLongerOrEqualMajor = new System.Windows.Forms.ToolStripMenuItem();
            this.SlamWithout4NTor5Level = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortSuitOvercalls = new System.Windows.Forms.ToolStripMenuItem();
            this.FiveLevelUnforcedContracts = new System.Windows.Forms.ToolStripMenuItem();
            this.DidNotBid4CardMinorWhenPartnerHadSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.AnalyzeBiddingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InteriorSequenceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HonorLeadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SingletonScenarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LeadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RaysWishList = new System.Windows.Forms.ToolStripMenuItem();
            this.UnsupportedHonorLeadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenerHasASingletonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContraindicatedLeadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TheMoonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NormalLeadFromLongestSuitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OtherCommonCases = new System.Windows.Forms.ToolStripMenuItem();
            this.FixContractBasedOnBidding = new System.Windows.Forms.ToolStripMenuItem();
            this.NTDeclarerHasSingletonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.CSVData)).BeginInit();
            this.RaysMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSVData
            // 
            this.CSVData.AllowDrop = true;
            this.CSVData.AllowUserToAddRows = false;
            this.CSVData.AllowUserToDeleteRows = false;
            this.CSVData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.CSVData.Location = new System.Drawing.Point(12, 41);
            this.CSVData.MultiSelect = false;
            this.CSVData.Name = "CSVData";
            this.CSVData.Size = new System.Drawing.Size(1117, 215);
            this.CSVData.TabIndex = 3;
            // 
            // RaysMenuStrip
            // 
            this.RaysMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.AnalyzeLeadsToolStripMenuItem,
            this.AnalyzeBiddingToolStripMenuItem});
            this.RaysMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.RaysMenuStrip.Name = "RaysMenuStrip";
            this.RaysMenuStrip.Size = new System.Drawing.Size(1141, 28);
            this.RaysMenuStrip.TabIndex = 4;
            this.RaysMenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileToolStripMenuItem,
            this.SaveFileToolStripMenuItem,
            this.ReopenToolStripMenuItem,
            this.DoNotClickThisToolStripMenuItem});
            this.FileToolStripMenuItem.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(42, 24);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // OpenFileToolStripMenuItem
            // 
            this.OpenFileToolStripMenuItem.Name = "OpenFileToolStripMenuItem";
            this.OpenFileToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.OpenFileToolStripMenuItem.Text = "Open";
            // 
            // SaveFileToolStripMenuItem
            // 
            this.SaveFileToolStripMenuItem.Name = "SaveFileToolStripMenuItem";
            this.SaveFileToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.SaveFileToolStripMenuItem.Text = "Save";
            // 
            // ReopenToolStripMenuItem
            // 
            this.ReopenToolStripMenuItem.Name = "ReopenToolStripMenuItem";
            this.ReopenToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.ReopenToolStripMenuItem.Text = "Reopen";
            // 
            // DoNotClickThisToolStripMenuItem
            // 
            this.DoNotClickThisToolStripMenuItem.Name = "DoNotClickThisToolStripMenuItem";
            this.DoNotClickThisToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.DoNotClickThisToolStripMenuItem.Text = "Open Data in Excel";
            // 
            // InverseToolStripMenuItem
            // 
            this.InverseToolStripMenuItem.CheckOnClick = true;
            this.InverseToolStripMenuItem.Name = "InverseToolStripMenuItem";
            this.InverseToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.InverseToolStripMenuItem.Text = "Use inverse logic for searches (keep records that would otherwise be deleted)";
            // 
            // CountRowsToolStripMenuItem
            // 
            this.CountRowsToolStripMenuItem.Name = "CountRowsToolStripMenuItem";
            this.CountRowsToolStripMenuItem.Size = new System.Drawing.Size(231, 24);
            this.CountRowsToolStripMenuItem.Text = "Count Number Of Rows";
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FindPlayerToolStripMenuItem,
            this.DeleteRowsToolStripMenuItem,
            this.DeleteColumnsToolStripMenuItem,
            this.CreateColumnToolStripMenuItem,
            this.FilterByHCPToolStripMenuItem,
            this.OtherCommonCases,
            this.FixContractBasedOnBidding,
            this.CountRowsToolStripMenuItem,
            this.InverseToolStripMenuItem});
            this.DeleteToolStripMenuItem.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(155, 24);
            this.DeleteToolStripMenuItem.Text = "Manage";
            // 
            // FindPlayerToolStripMenuItem
            // 
            this.FindPlayerToolStripMenuItem.Name = "FindPlayerToolStripMenuItem";
            this.FindPlayerToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.FindPlayerToolStripMenuItem.Text = "Isolate Player(s)";
            // 
            // DeleteRowsToolStripMenuItem
            // 
            this.DeleteRowsToolStripMenuItem.Name = "DeleteRowsToolStripMenuItem";
            this.DeleteRowsToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.DeleteRowsToolStripMenuItem.Text = "Delete Rows";
            // 
            // DeleteColumnsToolStripMenuItem
            // 
            this.DeleteColumnsToolStripMenuItem.Name = "DeleteColumnsToolStripMenuItem";
            this.DeleteColumnsToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.DeleteColumnsToolStripMenuItem.Text = "Delete Columns";
            // 
            // FilterByHCPToolStripMenuItem
            // 
            this.FilterByHCPToolStripMenuItem.Name = "FilterByHCPToolStripMenuItem";
            this.FilterByHCPToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.FilterByHCPToolStripMenuItem.Text = "Filter By HCP";
            // 
            // CreateDistributionColumnsToolStripMenuItem
            // 
            this.CreateDistributionColumnsToolStripMenuItem.Name = "CreateDistributionColumnsToolStripMenuItem";
            this.CreateDistributionColumnsToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.CreateDistributionColumnsToolStripMenuItem.Text = "Create Distribution Columns";
            // 
            // CreateTrumpSuitToolStripMenuItem
            // 
            this.CreateTrumpSuitToolStripMenuItem.Name = "CreateTrumpSuitToolStripMenuItem";
            this.CreateTrumpSuitToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.CreateTrumpSuitToolStripMenuItem.Text = "Create Trump Suit Column";
            // 
            // CreateColumnToolStripMenuItem
            // 
            this.CreateColumnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CreateHighCardPointCountColumnToolStripMenuItem,
            this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem,
            this.CreateDistributionPointCountColumnToolStripMenuItem,
            this.CreateRowColumnToolStripMenuItem,
            this.CreateTrumpSuitToolStripMenuItem,
            this.CreateDistributionColumnsToolStripMenuItem});
            this.CreateColumnToolStripMenuItem.Name = "CreateColumnToolStripMenuItem";
            this.CreateColumnToolStripMenuItem.Size = new System.Drawing.Size(180, 24);
            this.CreateColumnToolStripMenuItem.Text = "Create Column";
            // 
            // CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem
            // 
            this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem.Name = "CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem";
            this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem.Size = new System.Drawing.Size(294, 24);
            this.CreateCardsInRespondersFirstBidSuitColumnToolStripMenuItem.Text = "Create Responder's First Bid Suit Length Column";
            // 
            // CreateHighCardPointCountColumnToolStripMenuItem
            // 
            this.CreateHighCardPointCountColumnToolStripMenuItem.Name = "CreateHighCardPointCountColumnToolStripMenuItem";
            this.CreateHighCardPointCountColumnToolStripMenuItem.Size = new System.Drawing.Size(294, 24);
            this.CreateHighCardPointCountColumnToolStripMenuItem.Text = "Create High Card Point Count Column";
            // 
            // CreateDistributionPointCountColumnToolStripMenuItem
            // 
            this.CreateDistributionPointCountColumnToolStripMenuItem.Name = "CreateDistributionPointCountColumnToolStripMenuItem";
            this.CreateDistributionPointCountColumnToolStripMenuItem.Size = new System.Drawing.Size(294, 24);
            this.CreateDistributionPointCountColumnToolStripMenuItem.Text = "Create Distribution Point Count Column";
            // 
            // CreateRowColumnToolStripMenuItem
            // 
            this.CreateRowColumnToolStripMenuItem.Name = "CreateRowColumnToolStripMenuItem";
            this.CreateRowColumnToolStripMenuItem.Size = new System.Drawing.Size(294, 24);
            this.CreateRowColumnToolStripMenuItem.Text = "Create Row Number Column";
            // 
            // AnalyzeLeadsToolStripMenuItem
            // 
            this.AnalyzeLeadsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HonorLeadsToolStripMenuItem,
            this.SingletonScenarioToolStripMenuItem,
            this.LeadsToolStripMenuItem,
            this.RaysWishList});
            this.AnalyzeLeadsToolStripMenuItem.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalyzeLeadsToolStripMenuItem.Name = "AnalyzeLeadsToolStripMenuItem";
            this.AnalyzeLeadsToolStripMenuItem.Size = new System.Drawing.Size(63, 24);
            this.AnalyzeLeadsToolStripMenuItem.Text = "Leads";
            // 
            // UnderbidMenuItem
            // 
            this.UnderbidMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NoGameWith25PointsMenuItem,
            this.NoSlamWith32PointsMenuItem});
            // 
            // AnalyzeBiddingToolStripMenuItem
            // 
            this.AnalyzeBiddingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LessThan7TrumpsMenuItem,
            this.FourCardMajorOpeningToolStripMenuItem,
            this.UnderbidMenuItem,
            this.RaysRequestsOfOctober23MenuItem,
            this.MinorWithLongerOrEqualMajor,
            this.SlamWithout4NTor5Level,
            this.ShortSuitOvercalls,
            this.FiveLevelUnforcedContracts,
            this.DidNotBid4CardMinorWhenPartnerHadSupport,
            this.DoubledThenBidA4CardSuitMenuItem,
            this.SuspectBidsToolStripMenuItem});
            this.AnalyzeBiddingToolStripMenuItem.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalyzeBiddingToolStripMenuItem.Name = "AnalyzeBiddingToolStripMenuItem";
            this.AnalyzeBiddingToolStripMenuItem.Size = new System.Drawing.Size(63, 24);
            this.AnalyzeBiddingToolStripMenuItem.Text = "Bidding";
            // 
            // RaysWishList
            // 
            this.RaysWishList.Name = "RaysWishList";
            this.RaysWishList.Size = new System.Drawing.Size(453, 24);
            this.RaysWishList.Text = "Remove Normal Leads";
            // 
            // LeadsToolStripMenuItem
            // 
            this.LeadsToolStripMenuItem.Name = "LeadsToolStripMenuItem";
            this.LeadsToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.LeadsToolStripMenuItem.Text = "Other Leads";
            this.LeadsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContraindicatedLeadsToolStripMenuItem,
            this.NormalLeadFromLongestSuitToolStripMenuItem,
            this.TheMoonToolStripMenuItem});
            // 
            // SingletonScenarioToolStripMenuItem
            // 
            this.SingletonScenarioToolStripMenuItem.Name = "SingletonScenarioToolStripMenuItem";
            this.SingletonScenarioToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.SingletonScenarioToolStripMenuItem.Text = "Singleton Scenarios";
            this.SingletonScenarioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenerHasASingletonToolStripMenuItem,
            this.NTDeclarerHasSingletonToolStripMenuItem});
            // 
            // HonorLeadsToolStripMenuItem
            // 
            this.HonorLeadsToolStripMenuItem.Name = "HonorLeadsToolStripMenuItem";
            this.HonorLeadsToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.HonorLeadsToolStripMenuItem.Text = "Leads from Honors";
            this.HonorLeadsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnsupportedHonorLeadToolStripMenuItem,
            this.InteriorSequenceMenuItem});
            // 
            // DoubledThenBidA4CardSuitMenuItem
            // 
            this.DoubledThenBidA4CardSuitMenuItem.Name = "DoubledThenBidA4CardSuitMenuItem";
            this.DoubledThenBidA4CardSuitMenuItem.Size = new System.Drawing.Size(453, 24);
            this.DoubledThenBidA4CardSuitMenuItem.Text = "Doubled Then First To Bid a 4-Card Suit at 2+ Level";
            // 
            // SuspectBidsToolStripMenuItem
            // 
            this.SuspectBidsToolStripMenuItem.Name = "SuspectBidsToolStripMenuItem";
            this.SuspectBidsToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.SuspectBidsToolStripMenuItem.Text = "Suspect Bids";
            // 
            // NoSlamWith32PointsMenuItem
            // 
            this.NoSlamWith32PointsMenuItem.Name = "NoSlamWith32PointsMenuItem";
            this.NoSlamWith32PointsMenuItem.Size = new System.Drawing.Size(453, 24);
            this.NoSlamWith32PointsMenuItem.Text = "No Slam Bid with 32+ HCP";
            // 
            // RaysRequestsOfOctober23MenuItem
            // 
            this.RaysRequestsOfOctober23MenuItem.Name = "RaysRequestsOfOctober23MenuItem";
            this.RaysRequestsOfOctober23MenuItem.Size = new System.Drawing.Size(453, 24);
            this.RaysRequestsOfOctober23MenuItem.Text = "Requests of October 23, 2024";
            // 
            // UnderbidMenuItem
            // 
            this.UnderbidMenuItem.Name = "UnderbidMenuItem";
            this.UnderbidMenuItem.Size = new System.Drawing.Size(453, 24);
            this.UnderbidMenuItem.Text = "Underbids";
            // 
            // NoGameWith25PointsMenuItem
            // 
            this.NoGameWith25PointsMenuItem.Name = "NoGameWith25PointsMenuItem";
            this.NoGameWith25PointsMenuItem.Size = new System.Drawing.Size(453, 24);
            this.NoGameWith25PointsMenuItem.Text = "No Game Bid with 25+ HCP";
            // 
            // FourCardMajorOpeningToolStripMenuItem
            // 
            this.FourCardMajorOpeningToolStripMenuItem.Name = "FourCardMajorOpeningToolStripMenuItem";
            this.FourCardMajorOpeningToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.FourCardMajorOpeningToolStripMenuItem.Text = "Four Card Major Suit Opening";
            // 
            // LessThan7TrumpsMenuItem
            // 
            this.LessThan7TrumpsMenuItem.Name = "LessThan7TrumpsToolStripMenuItem";
            this.LessThan7TrumpsMenuItem.Size = new System.Drawing.Size(453, 24);
            this.LessThan7TrumpsMenuItem.Text = "Combined Trump Suit Less Than 7 Cards";
            // 
            // MinorWithLongerOrEqualMajor
            // 
            this.MinorWithLongerOrEqualMajor.Name = "MinorWithLongerOrEqualMajor";
            this.MinorWithLongerOrEqualMajor.Size = new System.Drawing.Size(453, 24);
            this.MinorWithLongerOrEqualMajor.Text = "Minor Contract With Equal Or Longer Major";
            // 
            // SlamWithout4NTor5Level
            // 
            this.SlamWithout4NTor5Level.Name = "SlamWithout4NTor5Level";
            this.SlamWithout4NTor5Level.Size = new System.Drawing.Size(453, 24);
            this.SlamWithout4NTor5Level.Text = "Slam with 4NT or 5-level bid";
            // 
            // ShortSuitOvercalls
            // 
            this.ShortSuitOvercalls.Name = "ShortSuitOvercalls";
            this.ShortSuitOvercalls.Size = new System.Drawing.Size(453, 24);
            this.ShortSuitOvercalls.Text = "Short Suit Overcalls as First Bid";
            // 
            // DidNotBid4CardMinorWhenPartnerHadSupport
            // 
            this.DidNotBid4CardMinorWhenPartnerHadSupport.Name = "DidNotBid4CardMinorWhenPartnerHadSupport";
            this.DidNotBid4CardMinorWhenPartnerHadSupport.Size = new System.Drawing.Size(453, 24);
            this.DidNotBid4CardMinorWhenPartnerHadSupport.Text = "Did not overcall 4-card suit when partner had support (suit had to be bid at 2 or 3 level)";
            // 
            // FiveLevelUnforcedContracts
            // 
            this.FiveLevelUnforcedContracts.Name = "FiveLevelUnforcedContracts";
            this.FiveLevelUnforcedContracts.Size = new System.Drawing.Size(453, 24);
            this.FiveLevelUnforcedContracts.Text = "Five Level Contracts, Not Forced";
            // 
            // InteriorSequenceMenuItem
            // 
            this.InteriorSequenceMenuItem.Name = "InteriorSequenceMenuItem";
            this.InteriorSequenceMenuItem.Size = new System.Drawing.Size(453, 24);
            this.InteriorSequenceMenuItem.Text = "Interior Sequence";
            // 
            // UnsupportedHonorLeadToolStripMenuItem
            // 
            this.UnsupportedHonorLeadToolStripMenuItem.Name = "UnsupportedHonorLeadToolStripMenuItem";
            this.UnsupportedHonorLeadToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.UnsupportedHonorLeadToolStripMenuItem.Text = "Underlead Honor";
            // 
            // OpenerHasASingletonToolStripMenuItem
            // 
            this.OpenerHasASingletonToolStripMenuItem.Name = "OpenerHasASingletonToolStripMenuItem";
            this.OpenerHasASingletonToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.OpenerHasASingletonToolStripMenuItem.Text = "Opening Leader Has a Non-Trump Singleton";
            // 
            // ContraindicatedLeadsToolStripMenuItem
            // 
            this.ContraindicatedLeadsToolStripMenuItem.Name = "ContraindicatedLeadsToolStripMenuItem";
            this.ContraindicatedLeadsToolStripMenuItem.Size = new System.Drawing.Size(453, 24);
            this.ContraindicatedLeadsToolStripMenuItem.Text = "Contraindicated Leads";
            // 
            // TheMoonToolStripMenuItem
            // 
            this.TheMoonToolStripMenuItem.Name = "TheMoonToolStripMenuItem";
            this.TheMoonToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.TheMoonToolStripMenuItem.Text = "The Moon";
            this.TheMoonToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.TheMoonToolStripMenuItem.BackColor = System.Drawing.Color.LightCyan;
            // 
            // NormalLeadFromLongestSuitToolStripMenuItem
            // 
            this.NormalLeadFromLongestSuitToolStripMenuItem.Name = "NormalLeadFromLongestSuitToolStripMenuItem";
            this.NormalLeadFromLongestSuitToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.NormalLeadFromLongestSuitToolStripMenuItem.Text = "Normal Lead from Longest Suit";
            // 
            // OtherCommonCases
            // 
            this.OtherCommonCases.Name = "OtherCommonCases";
            this.OtherCommonCases.Size = new System.Drawing.Size(266, 24);
            this.OtherCommonCases.Text = "Remove Superfluous Rows";
            // 
            // FixContractBasedOnBidding
            // 
            this.FixContractBasedOnBidding.Name = "FixContractBasedOnBidding";
            this.FixContractBasedOnBidding.Size = new System.Drawing.Size(266, 24);
            this.FixContractBasedOnBidding.Text = "Fix Contract Based On Bidding";
            // 
            // NTDeclarerHasSingletonToolStripMenuItem
            // 
            this.NTDeclarerHasSingletonToolStripMenuItem.Name = "NTDeclarerHasSingletonToolStripMenuItem";
            this.NTDeclarerHasSingletonToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
            this.NTDeclarerHasSingletonToolStripMenuItem.Text = "NT Declarer has Singleton or Void";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1141, 588);
            this.Controls.Add(this.CSVData);
            this.Controls.Add(this.RaysMenuStrip);
            this.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.RaysMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.Text = "Program For Dana";
            ((System.ComponentModel.ISupportInitialize)(this.CSVData)).EndInit();
            this.RaysMenuStrip.ResumeLayout(false);
            this.RaysMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        enum ContraindicatedReason_e
        {
            BidByOpp,
            BidAndRaised,
            PartnerBidOrImplied,
            ImpliedByOpp,
            NotBidByPart,
            NotBidAndRaised,
            PartnerBidNotRaised,
            PartnerImpliedNotRaised,
            NotBidOrImplied,
            BidAndRaisedByOpp,
            Undetermined
        };
        enum Defines_e
        {
            ExtraCriteria = 5
        };
        /// <summary>
        /// Suits run 0 to 3 in rank order, so comparing values ranks suits; calls naming no suit
        /// are negative, outside that range.
        /// </summary>
        enum SuitBid_e
        {
            Spades = 3, Hearts = 2, Diamonds = 1, Clubs = 0,
            NoTrump = -1, Double = -2, Pass = -4, Redouble = -3, Undefined = 14
        };
        /// <summary>
        /// The seats of the auction, counted from the opening bidder; Count sizes Players.
        /// </summary>
        enum Player_s
        {
            Opener, DirectSeat, Responder, FourthHand, Count
        };
        /// <summary>
        /// The suits in the order of Suits ("SHDC"); Count sizes SuitsBid.
        /// </summary>
        enum Suit_s
        {
            Spades, Hearts, Diamonds, Clubs, Count
        };
    }
}
