/*
 * Drives the guided-sell control through a ControlHost built on the sample quote, reading and
 * setting its child controls by name and invoking its event handlers as a user's actions would.
 * Pick raises a combo's selection event. Type only sets text, so tests follow it with Leave to run
 * the handler a tab-out would. Enter switches tabs while recording any dialog. Each test builds
 * and disposes its own host, moving from the start lists through project and item loading and
 * process-data entry to the item-defaults tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GSCtrl.Tests
{
    /// <summary>
    /// Jobs of the guided-sell control on the sample quote (line 1: water, two cases, a saved valve
    /// selection; line 5: nitrogen, one case, none saved), driven through the control's own controls and handlers.
    /// </summary>
    public class ControlJobTests
    {
        /// <summary>
        /// Returns each entry of the named combo box as its ToString text, in list order, so
        /// assertions compare against plain string arrays.
        /// </summary>
        private static string[] Items(ControlHost h, string name)
        {
            return h.Get<ComboBox>(name).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// Texts of the ticked rows of the item preferred-types list, in list order; when one type
        /// excludes the others, only that entry appears here.
        /// </summary>
        private static string[] Checked(ControlHost h)
        {
            return h.Get<ListView>("lvItemPreferredTypes").Items.Cast<ListViewItem>().Where(i => i.Checked).Select(i => i.Text).ToArray();
        }

        private static string Text(ControlHost h, string name)
        {
            return h.Get<Control>(name).Text;
        }

        /// <summary>
        /// Setting Text raises TextChanged handlers only; handlers wired to Leave do not run, so
        /// tests call Leave afterwards wherever the control reacts on leaving the box.
        /// </summary>
        private static void Type(ControlHost h, string name, string text)
        {
            h.Get<Control>(name).Text = text;
        }

        /// <summary>Picks the entry with the text, so the combo's wired handler runs.</summary>
        private static void Pick(ControlHost h, string name, string text)
        {
            ComboBox c = h.Get<ComboBox>(name);
            // FindStringExact returns -1 when no entry matches. The assertion turns a missing
            // entry into a readable failure instead of setting SelectedIndex to -1, which would
            // clear the selection.
            int i = c.FindStringExact(text);
            Assert.True(i >= 0, text + " not in " + name);
            // SelectedIndexChanged fires only when the index actually changes, so picking the
            // entry that is already selected runs no handler.
            c.SelectedIndex = i;
        }

        private static void Leave(ControlHost h, string handler, string box)
        {
            // The test never moves focus, so no Leave event can occur; the handler is invoked by
            // name with the box as sender, as the real event would pass it.
            h.Call(handler, h.Get<Control>(box), EventArgs.Empty);
        }

        private static double Number(ControlHost h, string name)
        {
            // double.Parse uses the current culture, so the control's numeric text must be
            // formatted in that culture.
            return double.Parse(Text(h, name));
        }

        /// <summary>Enters a tab as a user does (its Selecting and SelectedIndexChanged handlers run); returns the dialogs.</summary>
        private static List<string> Enter(ControlHost h, string tab)
        {
            // Each dialog that opens during the tab switch is closed at once and its text appended
            // here; an empty list means the switch raised no message.
            List<string> dialogs = new List<string>();
            // Setting SelectedTab runs the TabControl's Selecting and SelectedIndexChanged events
            // as a click would; dialogs are answered only inside this using block.
            using (ControlHost.AnswerDialogs(f => f.Close(), dialogs))
                h.Get<TabControl>("tcTabs").SelectedTab = h.Get<TabPage>(tab);
            return dialogs;
        }

        /// <summary>
        /// Built without a line, the host shows the configurator's lists, and no dialog may open
        /// while it starts.
        /// </summary>
        [Fact]
        public void StartFillsTheListsFromTheConfigurator()
        {
            using (var h = new ControlHost())
            {
                Assert.Empty(h.StartDialogs);
                Assert.Equal(new[] { "Globe, Reciprocating", "Globe, Rotary", "Ball, Rotary", "Angle, Reciprocating",
                    "Three Way, Reciprocating", "Regulator" },
                    h.Get<ListView>("lvTab1ValveTypes").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "No Preference", "PTFE", "Graphite", "Low Emission" }, Items(h, "cmbPacking"));
                Assert.Equal(new[] { "II", "III", "IV", "V", "VI" }, Items(h, "cmbMinSeatLeakage"));
                Assert.Equal(new[] { "m3/h", "USGPM", "l/min" }, Items(h, "cmbLiquidFlowRate"));
                // Only the count of application types is pinned; Gas Service is picked by name in
                // a later test.
                Assert.Equal(5, Items(h, "cmbApplicationType").Length);
                Assert.Equal(new[] { "Liquid", "Gas", "Steam", "Two-Phase" }, Items(h, "cmbFluidType"));
                Assert.Equal(new[] { "0.5", "1", "1.5", "2", "3", "4", "6", "8" }, Items(h, "cmbPipeInSize"));
            }
        }

        [Fact]
        public void AttachingTheQuoteShowsItsProjectAndDefaults()
        {
            using (var h = new ControlHost())
            {
                // Header fields come from the attached quote. The selected liquid flow unit is
                // USGPM, the second start-list entry, not the first.
                Assert.Equal("Harbor Refinery Upgrade", Text(h, "tbProjectName"));
                Assert.Equal("VQ-1001", Text(h, "tbQuoteNumber"));
                Assert.Equal("Harbor Petroleum Co.", Text(h, "cmbCustomerName"));
                // The item combo lists the quote's line numbers, so 1 and 5 are the only lines the
                // other tests attach.
                Assert.Equal(new[] { "1", "5" }, Items(h, "cmbItem"));
                Assert.Equal(new[] { "USGPM", "SCFH", "lb/h", "psig", "deg F", "ft/s", "lb/ft3", "psig" },
                    new[] { "cmbLiquidFlowRate", "cmbGasFlowRate", "cmbSteamFlowRate", "cmbPressureUOM", "cmbTemperatureUOM",
                        "cmbLiquidVelocityUOM", "cmbGasDensityUOM", "cmbCalibrationUOM" }.Select(n => Text(h, n)));
                Assert.Equal("85", Text(h, "tbMaxSoundLevel"));
                // These project defaults have no box; they are read by name as long values.
                Assert.Equal(1L, h.Get<long>("ProjectDefaultFacilityID"));
                Assert.Equal(1L, h.Get<long>("ProjectDefaultPriceListID"));
                Assert.Equal("Standard ITP", Text(h, "cmbITPType"));
                Assert.True(h.Get<CheckBox>("chkProjectNaceRequired").Checked);
            }
        }

        [Fact]
        public void AttachingAnItemFillsTheProcessDataGrid()
        {
            using (var h = new ControlHost("1"))
            {
                Assert.Equal(new[] { "101", "FV-1101", "Liquid", "Standard", "Water", "Normal", "Maximum" },
                    new[] { "tbItem", "tbTag", "cmbFluidType", "cmbFluidStandardCustom", "cmbFluidName", "tbCase1Heading",
                        "tbCase2Heading" }.Select(n => Text(h, n)));
                // Rows 2 to 10 of case 1: row 2 is flow and rows 3 to 5 are inlet, outlet and
                // drop, consistent since 300 − 120 = 180. Row 6, 120, is case 1's temperature.
                Assert.Equal(new[] { "250", "300", "120", "180", "120", "1.69", "3208", "0.56", "0.99" },
                    Enumerable.Range(2, 9).Select(r => Text(h, "tbCase1Row" + r + "Value")));
                // Case 2 keeps the same relation, 290 − 150 = 140, and its temperature of 130 sits
                // below the design maximum of 250 read further down.
                Assert.Equal(new[] { "400", "290", "150", "140", "130", "2.22", "3208", "0.52", "0.99" },
                    Enumerable.Range(2, 9).Select(r => Text(h, "tbCase2Row" + r + "Value")));
                Assert.Equal(new[] { "USGPM", "psig", "deg F", "psia" },
                    new[] { "cmbRow2UOM", "cmbRow3UOM", "cmbRow6UOM", "cmbRow7UOM" }.Select(n => Text(h, n)));
                Assert.Equal(new[] { "3", "40", "3.5", "0.216", "740", "400", "-20", "250" },
                    new[] { "cmbPipeInSize", "cmbInSched", "tbInOD", "tbInWall", "tbDesignPressure", "tbShutoffPressure",
                        "tbDesignTempMin", "tbDesignTempMax" }.Select(n => Text(h, n)));

                // Picking the other item in the list loads its line.
                Pick(h, "cmbItem", "5");
                Assert.Equal(new[] { "FV-1105", "Gas", "Nitrogen", "SCFH", "MW", "5000", "28.01", "" },
                    new[] { "tbTag", "cmbFluidType", "cmbFluidName", "cmbRow2UOM", "tbLabelRow9", "tbCase1Row2Value",
                        "tbCase1Row9Value", "tbCase2Row2Value" }.Select(n => Text(h, n)));
            }
        }

        [Fact]
        public void ProcessDataEntryFollowsTheChoices()
        {
            using (var h = new ControlHost("1"))
            {
                // The row 3 pressure unit carries to the vapour and critical pressure rows as the
                // absolute unit and to the design pressure label as the gauge unit.
                Pick(h, "cmbRow3UOM", "barg");
                Assert.Equal(new[] { "bara", "bara", "barg" },
                    new[] { "cmbRow7UOM", "cmbRow8UOM", "lblDesignPressUOM" }.Select(n => Text(h, n)));

                // A new pipe size resets the schedule to 40 and fills OD and wall for that pair;
                // picking schedule 80 then changes only the wall.
                Pick(h, "cmbPipeInSize", "4");
                Assert.Equal(new[] { "40", "4.5", "0.237" }, new[] { "cmbInSched", "tbInOD", "tbInWall" }.Select(n => Text(h, n)));
                Pick(h, "cmbInSched", "80");
                Assert.Equal("0.337", Text(h, "tbInWall"));

                // Gas Service narrows the fluid types to Gas and relabels rows 8 to 10 for gas
                // sizing, with gas flow units on row 2.
                Pick(h, "cmbApplicationType", "Gas Service");
                Assert.Equal(new[] { "Gas" }, Items(h, "cmbFluidType"));
                Assert.Equal(new[] { "flow rate", "Z", "MW", "k" },
                    new[] { 2, 8, 9, 10 }.Select(r => Text(h, "tbLabelRow" + r)));
                Assert.Equal(new[] { "Nm3/h", "SCFH" }, Items(h, "cmbRow2UOM"));
                Assert.Equal(new[] { "Air", "Nitrogen", "Methane", "Carbon Dioxide", "Ammonia" }, Items(h, "cmbFluidName"));

                // A standard gas: MW and k from the fluid tables, Z at the case's pressure and temperature.
                Pick(h, "cmbFluidName", "Nitrogen");
                Assert.Equal("28.01", Text(h, "tbCase1Row9Value"));
                Assert.Equal("1.4", Text(h, "tbCase1Row10Value"));
                // Z is checked only within a band around 1, since its exact value depends on the
                // case's pressure and temperature.
                Assert.InRange(Number(h, "tbCase1Row8Value"), 0.95, 1.05);
            }
        }

        [Fact]
        public void LeavingACasePressureOrTemperatureOnlyRaisesTheDesignValues()
        {
            using (var h = new ControlHost("1"))
            {
                // Case 1's inlet of 800 is above the design pressure of 740 loaded with the line,
                // so leaving the box raises it to 800.
                Type(h, "tbCase1Row3Value", "800");
                Leave(h, "tbCase1Row3Value_Leave", "tbCase1Row3Value");
                // Case 2's 200 is below the current 800 and leaves it unchanged; that is the "only
                // raises" of the test name.
                Type(h, "tbCase2Row3Value", "200");
                Leave(h, "tbCase2Row3Value_Leave", "tbCase2Row3Value");
                Assert.Equal("800", Text(h, "tbDesignPressure"));

                // A case 2 temperature of 300 is above the design maximum of 250, so the shared
                // row 6 handler, given this box as sender, raises it to 300.
                Type(h, "tbCase2Row6Value", "300");
                Leave(h, "Row6value_Leave", "tbCase2Row6Value");
                Assert.Equal("300", Text(h, "tbDesignTempMax"));
            }
        }

        [Fact]
        public void TwoOfInletOutletAndDropGiveTheThird()
        {
            using (var h = new ControlHost("1"))
            {
                // With the stored inlet of 300, an outlet of 100 gives a drop of 300 − 100 = 200.
                Type(h, "tbCase1Row4Value", "100");
                Leave(h, "Row4value_leave", "tbCase1Row4Value");
                Assert.Equal("200", Text(h, "tbCase1Row5Value"));

                // With the pressure-drop radio checked and the inlet cleared, outlet 100 and drop
                // 250 give an inlet of 100 + 250 = 350.
                h.Get<RadioButton>("radioPressDrop").Checked = true;
                Type(h, "tbCase1Row3Value", "");
                Type(h, "tbCase1Row5Value", "250");
                Leave(h, "Row5Value_Leave", "tbCase1Row5Value");
                Assert.Equal("350", Text(h, "tbCase1Row3Value"));

                // Now the outlet is cleared: inlet 350 and drop 330 give an outlet of 350 − 330 =
                // 20.
                Type(h, "tbCase1Row4Value", "");
                Type(h, "tbCase1Row5Value", "330");
                Leave(h, "Row5Value_Leave", "tbCase1Row5Value");
                Assert.Equal("20", Text(h, "tbCase1Row4Value"));
            }
        }

        [Fact]
        public void ACaseWithOnePressureIsReported()
        {
            using (var h = new ControlHost("1"))
            {
                var dialogs = new List<string>();
                // Case 3 starts empty, so this outlet is the only pressure the case has.
                Type(h, "tbCase3Row4Value", "50");
                using (ControlHost.AnswerDialogs(f => f.Close(), dialogs))
                    Leave(h, "Row4value_leave", "tbCase3Row4Value");
                // The message names case 3, and inlet and drop stay empty rather than being
                // derived from a single value.
                Assert.Contains(dialogs, d => d.Contains("pressure values provided for Case: 3"));
                Assert.Equal(new[] { "", "" }, new[] { "tbCase3Row3Value", "tbCase3Row5Value" }.Select(n => Text(h, n)));
            }
        }

        [Fact]
        public void AStandardLiquidTakesItsPropertiesFromTheFluidTablesButGravityOnlyForWater()
        {
            using (var h = new ControlHost("1"))
            {
                // Ammonia's table values replace rows 7 to 9 at 120 deg F, while row 10 keeps the
                // 0.99 gravity loaded with the line.
                Pick(h, "cmbFluidName", "Ammonia");
                // At case 1's 120 deg F: vapour and critical pressure and viscosity of ammonia; its gravity as entered.
                Assert.Equal(new[] { "286.4", "1636", "0.12", "0.99" },
                    Enumerable.Range(7, 4).Select(r => Text(h, "tbCase1Row" + r + "Value")));
            }
        }

        [Fact]
        public void ItemDefaultsShowTheLargestRequiredCvAndTheTemperatures()
        {
            using (var h = new ControlHost("1"))
            {
                // A third case that needs more than the two stored ones.
                Type(h, "tbCase3Row2Value", "600");
                // Case 3's rows are set without Leave, so its drop in row 5 stays empty until
                // sizing runs on entering the tab.
                Type(h, "tbCase3Row3Value", "300");
                Type(h, "tbCase3Row4Value", "200");
                Type(h, "tbCase3Row6Value", "180");
                // Entering the tab sizes every case; no dialog may open.
                Assert.Empty(Enter(h, "tabItemDefaults"));

                // Liquid, not choked: Cv = Q sqrt(Gf / dP), with the dP and the Gf of water the sizing filled in.
                Assert.Equal("100", Text(h, "tbCase3Row5Value"));
                // Worked: 300 − 200 = 100 psi drop with a flow of 600, so a gravity near 1 gives a
                // Cv of about 600 × sqrt(1 / 100) = 60. The 1 % band allows for rounding.
                double cv = 600 * Math.Sqrt(Number(h, "tbCase3Row10Value") / 100);
                Assert.InRange(Number(h, "tbItemMinRequiredCv"), cv * 0.99, cv * 1.01);
                // The item maximum is the largest case temperature: case 3's 180 beats 120 and
                // 130.
                Assert.Equal("180", Text(h, "tbItemMaxTemp"));
                // ItemMinTemp has no box; it matches the design minimum of −20 loaded with the
                // line.
                Assert.Equal(-20, h.Get<double>("ItemMinTemp"));
            }
        }

        [Fact]
        public void AGasCaseIsSizedWithTheMolecularWeightOfTheStandardGas()
        {
            using (var h = new ControlHost("5"))
            {
                Assert.Empty(Enter(h, "tabItemDefaults"));
                Assert.Equal("28.01", Text(h, "tbCase1Row9Value"));
                // 5000 SCFH from 150 to 100 psig at 70 deg F: Cv = Q / (1360 P1 Y) sqrt(G T Z / x), xT 0.7.
                double p1 = 150 + 14.696, x = 50 / p1, y = 1 - x / (3 * 0.7);
                // Worked: P1 = 164.696 psia, x = 50 / 164.696 ≈ 0.304, Y = 1 − 0.304 / 2.1 ≈
                // 0.855. Gravity is 28.01 / 28.96 ≈ 0.967 relative to air, T is 529.67 °R, and Z
                // is read back from row 8.
                double cv = 5000 / (1360 * p1 * y) * Math.Sqrt(28.01 / 28.96 * (70 + 459.67) * Number(h, "tbCase1Row8Value") / x);
                Assert.InRange(Number(h, "tbItemMinRequiredCv"), cv * 0.99, cv * 1.01);
            }
        }

        [Fact]
        public void ItemDefaultsRestoreTheLinesSavedSelection()
        {
            using (var h = new ControlHost("1"))
            {
                Assert.Empty(Enter(h, "tabItemDefaults"));
                Assert.Equal(new[] { "60", "No Preference", "Digital", "DP-10", "Advanced", "ATEX", "316 SS", "3/8 in", "Special" },
                    new[] { "tbItemAvailableSupplyPressure", "cmbItemTrimCharacter", "cmbPositioneType", "cmbItemPositionerModel",
                        "cmbPosDiagnosticLevel", "cmbPosAgency", "cmbtubingmtrl", "cmbtubingsize", "cmbItemITPType" }.Select(n => Text(h, n)));
                Assert.True(h.Get<CheckBox>("chkItemNaceRequired").Checked);
            }
        }

        [Fact]
        public void WithoutASavedSelectionTheUserDefaultsAndTheProjectItpApply()
        {
            using (var h = new ControlHost("5"))
            {
                Assert.Empty(Enter(h, "tabItemDefaults"));
                Assert.Equal(new[] { "Globe, Reciprocating", "Ball, Rotary" }, Checked(h));
                // The item ITP falls back to the project's Standard ITP.
                Assert.Equal(new[] { "62.5", "Equal Percentage", "Standard", "Standard ITP" },
                    new[] { "tbItemAvailableSupplyPressure", "cmbItemTrimCharacter", "cmbPosDiagnosticLevel", "cmbItemITPType" }
                        .Select(n => Text(h, n)));
                Assert.False(h.Get<CheckBox>("chkItemNaceRequired").Checked);
            }
        }

        [Fact]
        public void ANewLineWithoutSavedDataTakesTheFirstPositionerEntries()
        {
            using (var h = new ControlHost("5", "DELETE FROM CONFIG WHERE LINE = 5"))
            {
                // Pipe size and case 1's flow, outlet and temperature of 100 and inlet of 150 are
                // entered by hand, and the leave handlers then set the design values.
                Pick(h, "cmbPipeInSize", "3");
                foreach (int r in new[] { 2, 3, 4, 6 })
                    Type(h, "tbCase1Row" + r + "Value", r == 3 ? "150" : "100");
                Leave(h, "tbCase1Row3Value_Leave", "tbCase1Row3Value");
                Leave(h, "Row6value_Leave", "tbCase1Row6Value");
                Assert.Empty(Enter(h, "tabItemDefaults"));
                // With nothing saved, the switches list sits on its first entry, "-".
                Assert.Equal("-", Text(h, "cmbPosSwitches"));
                Pick(h, "cmbPositioneType", "Electro-Pneumatic");
                // Choosing the positioner type then selects that type's first model.
                Assert.Equal("EP-20", Text(h, "cmbItemPositionerModel"));
            }
        }

        [Fact]
        public void AngleThreeWayAndRegulatorExcludeTheOtherTypes()
        {
            using (var h = new ControlHost("1"))
            {
                // Any dialogs from entering the tab are ignored here.
                Enter(h, "tabItemDefaults");
                ListView types = h.Get<ListView>("lvItemPreferredTypes");
                // Index 3 is Angle in the list order; ticking it clears the other ticks.
                types.Items[3].Checked = true;
                Assert.Equal(new[] { "Angle, Reciprocating" }, Checked(h));

                // Three Way also enables the service list and switches the fail positions to ones
                // named by port.
                types.Items[4].Checked = true;
                Assert.Equal(new[] { "Three Way, Reciprocating" }, Checked(h));
                Assert.True(h.Get<ComboBox>("cmbService").Enabled);
                Assert.Equal(new[] { "Mixing", "Diverting" }, Items(h, "cmbService"));
                Assert.Equal(new[] { "Fail Close Upper Port", "Fail Open Upper Port" }, Items(h, "cmbItemFailPosition"));

                // Regulator shows the set point box and reduces the positioner type list to "-".
                types.Items[5].Checked = true;
                Assert.Equal(new[] { "Regulator" }, Checked(h));
                Assert.True(h.Get<TextBox>("txtSetPoint").Visible);
                Assert.Equal(new[] { "-" }, Items(h, "cmbPositioneType"));
                // The positioner's "-" stays with the positioner lists: other lists keep their choice.
                Pick(h, "cmbBodyMaterial", "Stainless Steel");
                Assert.Equal("Class 600", Text(h, "cmbItemRatingClass"));

                // Ticking Globe again clears Regulator and hides the set point.
                types.Items[0].Checked = true;
                Assert.Equal(new[] { "Globe, Reciprocating" }, Checked(h));
                Assert.False(h.Get<TextBox>("txtSetPoint").Visible);
            }
        }

        [Fact]
        public void RatingClassesStartAtTheMaterialsMinimumRatingForTheRatingSystem()
        {
            using (var h = new ControlHost("1"))
            {
                Enter(h, "tabItemDefaults");
                // 650 psig at the design 250 deg F: class 300 holds it in carbon steel, not in stainless steel.
                Type(h, "tbDesignPressure", "650");
                // Picking a body material rebuilds the class list, starting at the lowest class
                // that holds the design pressure at the design temperature for that material.
                Pick(h, "cmbBodyMaterial", "Stainless Steel");
                Assert.Equal("Class 600", Items(h, "cmbItemRatingClass")[0]);
                Pick(h, "cmbBodyMaterial", "Carbon Steel");
                Assert.Equal("Class 300", Items(h, "cmbItemRatingClass")[0]);

                // The EN rating system switches the class list to PN classes and the end types to
                // EN ones; back on ASME, RF Flanges returns.
                Pick(h, "cmbRatingSystem", "EN");
                Assert.Equal(new[] { "PN 40", "PN 63", "PN 100" }, Items(h, "cmbItemRatingClass"));
                Assert.Equal(new[] { "EN Flanges Type B1", "Butt Weld", "Socket Weld" }, Items(h, "cmbItemEndType"));
                Pick(h, "cmbRatingSystem", "ASME");
                Assert.Contains("RF Flanges", Items(h, "cmbItemEndType"));
            }
        }

        [Fact]
        public void PositionerAndTubingListsFollowTheChoiceAbove()
        {
            using (var h = new ControlHost("1"))
            {
                Enter(h, "tabItemDefaults");
                // Electro-Pneumatic offers one model and no diagnostic levels; the DP-32 HART
                // model offers three levels.
                Pick(h, "cmbPositioneType", "Electro-Pneumatic");
                Assert.Equal(new[] { "EP-20" }, Items(h, "cmbItemPositionerModel"));
                Assert.Equal(new[] { "-" }, Items(h, "cmbPosDiagnosticLevel"));
                Assert.Equal(new[] { "-", "Limit Switches" }, Items(h, "cmbPosSwitches"));
                Pick(h, "cmbPositioneType", "Digital");
                Pick(h, "cmbItemPositionerModel", "DP-32 HART");
                Assert.Equal(new[] { "-", "Standard", "Advanced" }, Items(h, "cmbPosDiagnosticLevel"));

                // The air set choice decides the gauge list: "-" allows only "-".
                Pick(h, "cmbPosAirSet", "-");
                Assert.Equal(new[] { "-" }, Items(h, "cmbPosAirSetGauge"));
                Pick(h, "cmbPosAirSet", "Airset");
                Assert.Equal(new[] { "-", "1.5 inch st. st.", "2 inch st. st." }, Items(h, "cmbPosAirSetGauge"));

                // Plastic tubing limits the size and fitting lists to one entry each.
                Pick(h, "cmbtubingmtrl", "Plastic");
                Assert.Equal(new[] { "1/4 in" }, Items(h, "cmbtubingsize"));
                Assert.Equal(new[] { "Brass Push-In" }, Items(h, "cmbfittingtype"));
            }
        }
    }
}
