/*
 * Drives ucGuidedSell through ControlHost on the sample quote and checks its private state by
 * reflection. Each test opens an item with Open, which fills the Item Defaults tab, then runs the
 * search through Search, choosing, transferring or closing as a user would. Dialogs that open
 * along the way are answered by AnswerDialogs timers, and their texts are collected so the tests
 * can assert on them. Tests that transfer change the quote copy and the user library.
 * RestoredUserLibrary puts the user library back afterwards, and Read checks the quote's rows
 * through the control's own connection type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSCtrl.Tests
{
    /// <summary>
    /// The guided-sell search, the processing tab, choosing a solution, the transfer to the quote and
    /// the close button, on the sample quote's item 1 (water, two cases) and item 5 (nitrogen), then the rules the
    /// search rests on.
    /// </summary>
    public class ControlSearchTests
    {
        /// <summary>
        /// Row background colours of lvSolutions. Good is on every row when no candidate has a
        /// warning. Warning is on every row in the rule test, where all five listed candidates
        /// carry message 4020.
        /// </summary>
        private static readonly Color Good = Color.FromArgb(128, 255, 128), Warning = Color.FromArgb(255, 255, 128);

        // The item opened on the Item Defaults tab, with what a user still picks there before a search: an actuator
        // action, a positioner model, and the first tubing entries where none is chosen.
        private static ControlHost Open(string sItem = "1", Action<ControlHost> enter = null)
        {
            ControlHost h = new ControlHost(sItem);
            // Dialogs that open while the entries and picks below run are accepted with OK. Any
            // dialog shown while the item was attached was already closed by the host.
            using (ControlHost.AnswerDialogs(f => f.DialogResult = DialogResult.OK))
            {
                // enter runs before the tab switch, so case values a test changes (the gas flow,
                // the 380 F temperature) are already in the grid when the later steps and the
                // search run.
                enter?.Invoke(h);
                // Index 2 is Item Defaults. The tests also use 3 for the processing tab, and
                // expect 4, the solutions list, after every search.
                Tab(h, 2);
                Pick(h, "cmbActuatorAction", "No Preference");
                Pick(h, "cmbItemPositionerModel", "DP-32 HART");
                // Only tubing combos with nothing selected are set, so a choice carried in from
                // the quote or defaults is kept. Index 0 needs the combo to hold at least one
                // entry.
                foreach (string sCombo in new[] { "cmbtubingmtrl", "cmbtubingsize", "cmbfittingtype" })
                    if (h.Get<ComboBox>(sCombo).SelectedIndex < 0)
                        h.Get<ComboBox>(sCombo).SelectedIndex = 0;
            }
            return h;
        }

        private static void Tab(ControlHost h, int i)
        {
            // Setting SelectedIndex raises the same selection events as a user's click, so the
            // control's tab handlers run. Switches to tab 3 are wrapped in AnswerDialogs so any
            // dialog they open gets closed.
            h.Get<TabControl>("tcTabs").SelectedIndex = i;
        }

        private static void Pick(ControlHost h, string sCombo, string sText)
        {
            ComboBox c = h.Get<ComboBox>(sCombo);
            // FindStringExact ignores case and returns -1 when no entry matches. That clears the
            // selection instead of throwing, so a mistyped text only shows up in later assertions.
            c.SelectedIndex = c.FindStringExact(sText);
        }

        // "Process Solutions": the price-list pass phrase is answered with a wrong phrase and its retry prompt
        // cancelled (no pricing access, the search goes on); other questions get sAnswer.
        private static List<string> Search(ControlHost h, DialogResult sAnswer = DialogResult.OK)
        {
            List<string> seen = new List<string>();
            using (ControlHost.AnswerDialogs(f =>
            {
                if (f is PassPhrase)
                {
                    // Single expects exactly one text box directly on the pass-phrase dialog.
                    f.Controls.OfType<TextBox>().Single().Text = "not the phrase";
                    f.DialogResult = DialogResult.OK;
                }
                else
                    f.DialogResult = f.Text == "" && ControlHost.AllText(f).Contains("does not match") ? DialogResult.Cancel : sAnswer;
            }, seen))
                h.Call("butProcessSolutions_Click", null, EventArgs.Empty);
            return seen;
        }

        private static ucGuidedSell.typeSolution Solution(ControlHost h, ListViewItem row)
        {
            // Each results row keeps in sub-item 9 the index of its solution in arFinalSolutions,
            // as text. This maps a visible row back to its typeSolution.
            return (ucGuidedSell.typeSolution)h.Get<ArrayList>("arFinalSolutions")[int.Parse(row.SubItems[9].Text)];
        }

        private static string Cell(ControlHost h, string sName)
        {
            // Find with searchAllChildren true looks through nested containers. Single fails if
            // the name is missing or used twice.
            return h.Control.Controls.Find(sName, true).Single().Text;
        }

        [Fact]
        public void ProcessSolutionsListsTheGoodCandidates_WithoutPricingAccessNoListPrice()
        {
            using (ControlHost h = Open())
            {
                List<string> seen = Search(h);

                // The pass-phrase dialog is recognised by its title and the retry prompt by its
                // text. Seeing both shows the phrase was asked for and refused.
                Assert.Contains(seen, s => s.StartsWith("Price List:"));
                Assert.Contains(seen, s => s.Contains("does not match"));
                // The search ends on the solutions tab.
                Assert.Equal(4, h.Get<TabControl>("tcTabs").SelectedIndex);
                // 7 candidates of class 600 and above (design 740 psig at 250 F) for the required Cv; the 1.5 in is
                // rejected, a second size of a model already solved is skipped.
                Assert.Contains("Found 7 qualifying candidates", h.Get<TextBox>("tbStatus").Text);
                Assert.Single(h.Get<ArrayList>("arBadSolutions"));
                ListViewItem[] rows = h.Get<ListView>("lvSolutions").Items.Cast<ListViewItem>().ToArray();
                // Of the 7 candidates, the rejected 1.5 in and the two skipped 4 in sizes (22
                // Multi-Stage Globe and 10 Globe, see the skip-cache rule) drop out, leaving these
                // 4 rows. They are listed in rising rated Cv, 35 < 70 < 130 < 200.
                Assert.Equal(new[] { "10 Globe 2 in Class 600 ASTM A216 WCC Contoured Cv 35", "22 Multi-Stage Globe 3 in Class 900 ASTM A217 WC9 Multi-Stage Cage Cv 70",
                    "20 Cage Globe 3 in Class 600 ASTM A216 WCC Cage Cv 130", "50 Segmented Ball 3 in Class 600 ASTM A351 CF8M Ball Cv 200" },
                    rows.Select(r => r.Text));
                Assert.All(rows, r => Assert.Equal(Good, r.BackColor));
                // The price list is not unlocked: no list price; lead times of model 1 at the project's facility 1 and
                // the fastest factory.
                Assert.Equal(new[] { "CF", "8 Weeks", "North Plant", "6 Weeks", "East Plant" },
                    rows[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(5).Select(s => s.Text));
                Assert.All(rows, r => Assert.Equal("CF", r.SubItems[1].Text));
                Assert.True(rows[0].Checked);
            }
        }

        [Fact]
        public void ProcessingTabShowsTheRejectedCandidateWithItsReasonAndItsCaseResults()
        {
            using (ControlHost h = Open())
            {
                Search(h);
                // Showing the processing tab is wrapped in AnswerDialogs in case it opens a
                // dialog.
                using (ControlHost.AnswerDialogs(f => f.DialogResult = DialogResult.OK))
                    Tab(h, 3);

                ListView bad = h.Get<ListView>("lvBadSolutionProcessing");
                Assert.False(bad.OwnerDraw);
                ListViewItem row = Assert.Single(bad.Items.Cast<ListViewItem>());
                // The columns are model (1), size (2), rated Cv (9), message number (10), severity
                // (11) and message text (12). The 1.5 in Globe rated at Cv 34 gets message 5250
                // with severity 1, which is why it is rejected.
                Assert.Equal(new[] { "10 Globe", "1.5 in", "34", "5250", "1", "Required Cv above the rated Cv of the valve." },
                    new[] { 1, 2, 9, 10, 11, 12 }.Select(i => row.SubItems[i].Text));
                // Selecting the rejected row fills the case grid and tbMessage with that
                // candidate's results.
                row.Selected = true;
                // Case 2 (400 gpm) needs more than the rated 34; case 1 (250 gpm) less.
                Assert.True(double.Parse(Cell(h, "tbCase2R2")) > 34);
                Assert.True(double.Parse(Cell(h, "tbCase1R2")) < double.Parse(Cell(h, "tbCase2R2")));
                // Row 1 holds the case's flow state.
                Assert.NotEqual("", Cell(h, "tbCase1R1"));
                Assert.EndsWith("[O]", Cell(h, "tbCase2R10"));
                // The message box repeats the row's message text.
                Assert.Equal(row.SubItems[12].Text, h.Get<TextBox>("tbMessage").Text);
            }
        }

        [Fact]
        public void AChosenRowShowsItsDetailsAndFinalResults_ProceedLandsOnOutputBehindTheEditionGate()
        {
            using (ControlHost h = Open())
            {
                Search(h);
                ListView lv = h.Get<ListView>("lvSolutions");
                // Row 2 is the 20 Cage Globe at rated Cv 130.
                lv.Items[2].Selected = true;

                Assert.Contains("Line:\t\t20 Cage Globe", h.Get<TextBox>("tbSolutionDetails").Text);
                Assert.Contains("Rated Cv:\t130", h.Get<TextBox>("tbSolutionDetails").Text);
                // arServiceData is zero-based, so index 1 is case 2.
                MNSSEL.valveCalculationData case2 = (MNSSEL.valveCalculationData)Solution(h, lv.Items[2]).arServiceData[1];
                // The grid shows the required Cv rounded to two places, so the stored value is
                // rounded the same way before comparing.
                Assert.Equal(Math.Round(case2.outputDat.s_dRequiredCv, 2), double.Parse(Cell(h, "tbFinalCase2R2")), 2);
                // Travel of the required Cv on the rated 130 above case 1's; a flow state; a 33 ft/s diameter in
                // the length unit; the inlet pipe velocity in the velocity unit.
                Assert.True(double.Parse(Cell(h, "tbFinalCase2R5")) > double.Parse(Cell(h, "tbFinalCase1R5")));
                Assert.NotEqual("", Cell(h, "tbFinalCase2R1"));
                Assert.True(double.Parse(Cell(h, "tbFinalCase2R9")) > 0);
                Assert.EndsWith(" [O]", Cell(h, "tbFinalCase2R10"));
                Assert.Equal(h.Get<ComboBox>("cmbLengthUOM").Text, h.Get<ComboBox>("cmbFinalResultRow9UOM").Text);
                Assert.Equal(h.Get<ComboBox>("cmbLiquidVelocityUOM").Text, h.Get<ComboBox>("cmbFinalResultRow10UOM").Text);

                List<string> seen = new List<string>();
                using (ControlHost.AnswerDialogs(f => f.DialogResult = DialogResult.OK, seen))
                {
                    Tab(h, 3);
                    // Button.PerformClick raises Click only when the button can be selected, that
                    // is visible and enabled, so tab 3 is shown before the click.
                    h.Get<Button>("butChooseSolution").PerformClick();
                }
                Assert.Equal(4, h.Get<TabControl>("tcTabs").SelectedIndex);
                Assert.Contains(seen, s => s.Contains("register key edition"));
                // Choosing leaves the list at its four rows.
                Assert.Equal(4, lv.Items.Count);
                lv.Items[3].Selected = true;
                // Selecting another row after the choice fills the details from that row's own
                // solution.
                string sModel = Solution(h, lv.Items[3]).model_desc;
                Assert.NotEqual("20 Cage Globe", sModel);
                Assert.StartsWith(sModel, lv.Items[3].Text);
                Assert.Contains("Line:\t\t" + sModel, h.Get<TextBox>("tbSolutionDetails").Text);
            }
        }

        // The user library the control writes its defaults and price-list keys to (the sample build puts it in the
        // Personal folder): kept when created and written back on Dispose, for the other tests.
        private sealed class RestoredUserLibrary : IDisposable
        {
            private readonly string m_sFile;
            private readonly byte[] m_Bytes;

            public RestoredUserLibrary()
            {
                // The sample data must be present before any user file is touched.
                Assert.True(Directory.Exists(SampleData.Dir));
                // Exactly one .vul file is expected in the Personal folder; with none or several,
                // Single throws and nothing is restored.
                m_sFile = Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "*.vul").Single();
                // The whole file is kept in memory. The using block in each test writes it back
                // even when an assertion fails.
                m_Bytes = File.ReadAllBytes(m_sFile);
            }

            public void Dispose()
            {
                File.WriteAllBytes(m_sFile, m_Bytes);
            }
        }

        internal static object Read(string sQuote, string sSql)
        {
            // the quote file through the control's own database layer (stubs/OleDb in GSCtrl.dll)
            Type t = typeof(QSRC).Assembly.GetType("System.Data.OleDb.OleDbConnection");
            // Activator picks the constructor taking the one connection string. Disposing the
            // connection at the end of the using closes it.
            using (DbConnection c = (DbConnection)Activator.CreateInstance(t, "Data Source=" + sQuote))
            {
                c.Open();
                DbCommand cmd = c.CreateCommand();
                cmd.CommandText = sSql;
                // Only the first column of the first row comes back. ControlHost also runs
                // statements through here that return no rows, such as removing a line's rows.
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void TransferOfTheChosenSolutionWritesItIntoTheQuoteAndTellsTheHost()
        {
            using (new RestoredUserLibrary())
            {
                using (ControlHost h = Open())
                {
                    // Leakage class V is picked so the transfer's saving of user defaults can be
                    // seen: it comes back as GS user default 24 below.
                    Pick(h, "cmbSeatLeakage", "V");
                    Search(h);
                    ListView lv = h.Get<ListView>("lvSolutions");
                    // Row 3 is the 50 Segmented Ball, rated Cv 200.
                    lv.Items[3].Selected = true;
                    // The required Cv text is read before the transfer, to be compared with what
                    // the quote stores.
                    string sCase2Cv = Cell(h, "tbFinalCase2R2");
                    List<string> seen = new List<string>();
                    using (ControlHost.AnswerDialogs(f => f.DialogResult = DialogResult.OK, seen))
                        h.Call("butTransfer_Click", null, EventArgs.Empty);

                    Assert.Empty(seen);
                    // True marks a transfer that carried a chosen solution; the gas test without
                    // one ends with False.
                    Assert.Equal("TransferCompleteHandler True", h.Events.Last());
                    QSRC q = new QSRC();
                    q.LoadFile(h.Quote);
                    // The quote line's description becomes the chosen row's text.
                    Assert.Equal(lv.Items[3].Text, ((QSRC.typeCO_LINE)q.m_CO_LINES[0]).description);
                    Assert.Equal("in", q.GetProjectDefault(8));
                    Assert.Equal("V", q.GetGSUserDefault(24));
                    q.LoadLine("1");
                    string sCase = "Parameters.Sizing.ServiceData.ServiceConditions.Condition2.";
                    // Rows 2 to 4 keep case 2's entered values, among them the 400 gpm flow, and
                    // row 22 holds the required Cv exactly as the final results grid showed it.
                    Assert.Equal(new[] { "400", "290", "150", sCase2Cv, "200", "ASTM A351 CF8M", "316 SST", "DP-32 HART", h.Get<ComboBox>("cmbtubingmtrl").Text },
                        new[] { sCase + "fRow2", sCase + "fRow3", sCase + "fRow4", sCase + "fRow22",
                            "Parameters.Sizing.ValveActuator.ValveSelection.fRatedCv", "Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial",
                            "Parameters.Configuration.Materials.sPlug", "Parameters.Configuration.Accessories.Positioner.sModel",
                            "Parameters.Configuration.Accessories.Tubing.sTubingMaterial" }.Select(q.GetParmValue));
                    Assert.NotEqual("", q.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sModel"));
                    Assert.Equal("31", q.GetParmValue("Parameters.Configuration.Accessories.Positioner.iApproval")); // not the approval note's id
                    q.UnloadCurrentFIle();
                    // LOGI2 is read after the quote is unloaded. A transfer sets it to 1 on the
                    // line whether or not a solution was chosen, as the gas test also shows.
                    Assert.Equal(1L, Convert.ToInt64(Read(h.Quote, "SELECT LOGI2 FROM CO_LINE WHERE LINE_NO = 1")));
                }
            }
        }

        [Fact]
        public void TransferWithoutAChosenSolutionWritesTheGasItemsInputsOnly()
        {
            using (new RestoredUserLibrary())
            {
                // The gas flow is typed before the Item Defaults tab is shown, through the enter
                // step of Open.
                using (ControlHost h = Open("5", x => x.Get<TextBox>("tbCase1Row2Value").Text = "6200"))
                {
                    // The description is read before the transfer; without a chosen solution it
                    // must be unchanged afterwards.
                    string sDescription = Convert.ToString(Read(h.Quote, "SELECT DESCRIPTION FROM CO_LINE WHERE LINE_NO = 5"));
                    List<string> seen = new List<string>();
                    using (ControlHost.AnswerDialogs(f => f.DialogResult = DialogResult.OK, seen))
                        h.Call("butTransfer_Click", null, EventArgs.Empty);

                    Assert.Empty(seen);
                    Assert.Equal("TransferCompleteHandler False", h.Events.Last());
                    QSRC q = new QSRC();
                    q.LoadFile(h.Quote);
                    q.LoadLine("5");
                    string sCase = "Parameters.Sizing.ServiceData.ServiceConditions.Condition1.";
                    // The gas rows: flow entered, specific gravity as row 9 shows it, compressibility and k.
                    Assert.Equal("6200", q.GetParmValue(sCase + "fRow2"));
                    // Row 9 is a value the control computes and shows as text, so it is compared
                    // to three places, not as a string.
                    Assert.Equal(double.Parse(h.Get<TextBox>("tbCase1Row9Value").Text), double.Parse(q.GetParmValue(sCase + "fRow9")), 3);
                    Assert.Equal("1.4", q.GetParmValue(sCase + "fRow10"));
                    Assert.Equal(sDescription, ((QSRC.typeCO_LINE)q.m_CO_LINES[4]).description);
                    q.UnloadCurrentFIle();
                    Assert.Equal(1L, Convert.ToInt64(Read(h.Quote, "SELECT LOGI2 FROM CO_LINE WHERE LINE_NO = 5")));
                }
            }
        }

        // A private connection field of o or of its base class.
        private static ConnectionState State(object o, string sConnection)
        {
            const System.Reflection.BindingFlags Private = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            Type t = o.GetType();
            // GetField does not return private fields declared on a base class, so the loop climbs
            // BaseType until it reaches the class that declares the field.
            while (t.GetField(sConnection, Private) == null)
                t = t.BaseType;
            return ((DbConnection)t.GetField(sConnection, Private).GetValue(o)).State;
        }

        [Fact]
        public void CloseUnloadsTheQuoteAndTellsTheHost_DisposeClosesTheConnections()
        {
            // No using here, because the test disposes the host itself and then inspects the
            // connections.
            ControlHost h = new ControlHost("1");
            QSRC quote = h.Get<QSRC>("m_QSRC");
            Assert.Equal(ConnectionState.Open, State(quote, "m_vnxconn"));
            // toolStripButton1 is the close button.
            h.Get<ToolStrip>("toolStrip1").Items["toolStripButton1"].PerformClick();

            Assert.Equal("MyRefreshEvent False", h.Events.Last());
            Assert.Equal(ConnectionState.Closed, State(quote, "m_vnxconn"));
            // Reopening the control's own connections after the close means the checks below show
            // what Dispose closes, not what the close button already closed.
            h.Control.ConnectVNX();
            h.Control.ConnectVUL();
            // The PDRC object is taken before Dispose so its connection can still be checked
            // afterwards.
            object pdrc = h.Get<PDRC.IucPDRC>("m_PDRC");
            Assert.Equal(ConnectionState.Open, State(pdrc, "m_Conn"));
            h.Dispose();
            Assert.Equal(new[] { ConnectionState.Closed, ConnectionState.Closed, ConnectionState.Closed },
                new[] { State(h.Control, "m_vnxconn"), State(h.Control, "m_vulconn"), State(pdrc, "m_Conn") });
        }

        [Fact]
        public void Rule_SeverityOneRejectsAndOutranksTwo_SeverityTwoListsAsIntermediateByPriceCFLast_AnUnlockedListIsPricedWithoutAPassPhrase()
        {
            // Case 2 at 380 F: its outlet 150 psig is below water's vapour pressure, it flashes (message 4020,
            // severity 2) for every candidate; the 1.5 and 2 in also need more than their rated Cv (5250, severity 1).
            using (new RestoredUserLibrary())
            using (ControlHost h = Open("1", x => x.Get<TextBox>("tbCase2Row6Value").Text = "380"))
            {
                // The project's price list unlocked as AuthorizePriceList stores it after a right pass phrase.
                int iPriceList = Convert.ToInt32(h.Control.ProjectDefaultPriceListID);
                // The key read for the list is stored as its unlock key, so the list is priced and
                // no pass phrase is asked.
                h.Control.UpdateExistingPriceListKey(iPriceList, h.Control.GetPriceListKey(iPriceList));
                Assert.DoesNotContain(Search(h), s => s.StartsWith("Price List:"));

                Assert.Equal(new[] { "1.5:5250", "2:5250" },
                    h.Get<ArrayList>("arBadSolutions").Cast<ucGuidedSell.typeSolution>().Select(s => s.valve_sizein + ":" + s.sizing_message_number));
                Assert.Empty(h.Get<ArrayList>("arGoodSolutions"));
                ListViewItem[] rows = h.Get<ListView>("lvSolutions").Items.Cast<ListViewItem>().ToArray();
                // Of the 7 candidates, 2 are rejected. No model is skipped, because only a good
                // solution closes a model, so 5 rows remain.
                Assert.Equal(5, rows.Length);
                Assert.All(rows, r => Assert.Equal(Warning, r.BackColor));
                Assert.All(rows, r => Assert.Equal("4020", r.SubItems[8].Text));
                // Rows are sorted by list price, 4900 < 5060 < 5250, with the two unpriced CF rows
                // after every priced one.
                Assert.Equal(new[] { "4900", "5060", "5250", "CF", "CF" }, rows.Select(r => r.SubItems[1].Text));
                // A warning does not close a model: both sizes of the multi-stage globe are listed.
                Assert.Equal(2, rows.Count(r => r.Text.StartsWith("22 Multi-Stage Globe")));
                Assert.StartsWith("Found Good Solutions: 0, Intermediate Solutions: 5", h.Get<Label>("lblProgressPhase2").Text);
            }
        }

        [Fact]
        public void Rule_SkipCaches_AGoodModelIsNotSizedAgain_ARejectedCvIsSkippedByModelSizeTrimAndCv()
        {
            using (ControlHost h = Open())
            {
                Search(h);

                // Every candidate that was actually sized ends up in either the good or the bad
                // list.
                long[] sized = h.Get<ArrayList>("arGoodSolutions").Cast<ucGuidedSell.typeSolution>()
                    .Concat(h.Get<ArrayList>("arBadSolutions").Cast<ucGuidedSell.typeSolution>()).Select(s => s.cv_id).ToArray();
                // arSolutions holds all candidates; the skipped ones are those never sized.
                ucGuidedSell.typeSolution[] skipped = h.Get<ArrayList>("arSolutions").Cast<ucGuidedSell.typeSolution>()
                    .Where(s => !sized.Contains(s.cv_id)).ToArray();
                Assert.Equal(new[] { "22 Multi-Stage Globe 4", "10 Globe 4" }, skipped.Select(s => s.model_desc + " " + s.valve_sizein));
                // Each skipped size belongs to a model already in the good-model cache.
                Assert.All(skipped, s => Assert.Contains(s.valve_model_id, h.Get<ArrayList>("arChkGoodSolutions").Cast<long>()));

                // Emptying the good-model cache leaves the rejected-Cv check as the only reason to
                // skip.
                h.Get<ArrayList>("arChkGoodSolutions").Clear();
                ucGuidedSell.typeSolution rejected = (ucGuidedSell.typeSolution)h.Get<ArrayList>("arBadSolutions")[0];
                // The rejected solution itself matches its own entry and is skipped.
                Assert.True((bool)h.Call("ThisOneShouldBeSkipped", rejected));
                // the same model, size and trim with another rated Cv is sized
                rejected.cv_id = skipped[0].cv_id;
                Assert.False((bool)h.Call("ThisOneShouldBeSkipped", rejected));
            }
        }

        [Fact]
        public void Rule_NothingFoundForTheTrimCharacteristicOffersARetryWithNoPreference()
        {
            using (ControlHost h = Open())
            {
                // Only ball valves, whose trim is equal percentage, asked with a linear characteristic.
                h.Get<ListView>("lvItemPreferredTypes").Items[0].Checked = false;
                Pick(h, "cmbItemTrimCharacter", "Linear");
                ListView lv = h.Get<ListView>("lvSolutions");

                // Answering No to the retry question leaves the list empty and the characteristic
                // as it was.
                List<string> seen = Search(h, DialogResult.No);
                Assert.Contains(seen, s => s.StartsWith("Guided Sell - No solutions found...") && s.Contains("for Linear characteristic"));
                Assert.Empty(lv.Items);
                Assert.Equal("Linear", h.Get<ComboBox>("cmbItemTrimCharacter").Text);

                // Answering Yes switches the characteristic to No Preference and searches again,
                // which finds the single ball row.
                Search(h, DialogResult.Yes);
                Assert.Equal("No Preference", h.Get<ComboBox>("cmbItemTrimCharacter").Text);
                Assert.Equal("50 Segmented Ball 3 in Class 600 ASTM A351 CF8M Ball Cv 200", Assert.Single(lv.Items.Cast<ListViewItem>()).Text);
            }
        }
    }
}
