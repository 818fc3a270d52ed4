/*
 * Exercises the QSRC report reader against fresh copies of the sample quote. Each test opens a
 * QSRC, either through Open or directly, and loads a file. Most tests then select a quote line
 * with LoadLine before reading that line's parameters, prices, notes, exceptions and revisions, or
 * the project and user defaults. Open ties the dialog answerer's lifetime to the QSRC's Disposed
 * event, so message boxes raised during a test are closed and their texts kept until the QSRC is
 * disposed. Strings flattens the non-generic QSRC lists into string arrays, so a whole list is
 * checked in one assertion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GSCtrl.Tests
{
    /// <summary>QSRC jobs as a report program calls them, on a fresh copy of the sample quote.</summary>
    public class QsrcTests
    {
        internal const string Body = "Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial";

        /// <summary>
        /// A QSRC in English with the sample quote (or another sample file) loaded. Until it is disposed,
        /// message boxes are answered (their texts kept in dialogs), so a failing step cannot hang the run.
        /// </summary>
        internal static QSRC Open(string name = "Sample.vnx", List<string> dialogs = null)
        {
            // The answerer starts before the sample folder is built and before the file is loaded.
            // Any box raised by either step is therefore closed, and its text is added to dialogs.
            IDisposable answer = ControlHost.AnswerDialogs(f => f.Close(), dialogs);
            string file = SampleData.Quote(name); // builds the sample folder and DataPath first
            QSRC q = new QSRC(1);
            // Disposing the answerer is hooked to the QSRC rather than to a using block, because
            // the QSRC outlives this method. If a caller never disposes the QSRC, the answerer
            // stays active.
            q.Disposed += (s, e) => answer.Dispose();
            // The LoadFile result is not checked here. A refused file, such as Empty.vnx, still
            // yields a QSRC whose state the caller can inspect.
            q.LoadFile(file);
            return q;
        }

        /// <summary>One text per entry of a QSRC list, to compare whole lists at once.</summary>
        internal static string[] Strings<T>(IEnumerable list, Func<T, string> f)
        {
            // Cast<T> throws if an entry is not a T, so a wrong type argument fails the test at
            // once rather than comparing wrong texts.
            return list.Cast<T>().Select(f).ToArray();
        }

        [Fact]
        public void ReportExampleReadsTheQuoteAndEachLine()
        {
            // This test opens the QSRC directly instead of through Open, so it can assert what
            // LoadFile returns.
            string file = SampleData.Quote();
            List<string> report = new List<string>();
            // The README's report example, line for line.
            using (ControlHost.AnswerDialogs(f => f.Close()))
            using (QSRC q = new QSRC(1))
            {
                Assert.True(q.LoadFile(file));
                report.Add(q.m_CO.quoteno + " for " + q.m_CUSTOMER.name);
                foreach (QSRC.typeCO_LINE line in q.m_CO_LINES)
                {
                    // The line number text comes from the list entry itself. LoadLine makes that
                    // line current before its fluid name is read.
                    q.LoadLine(line.lineno);
                    report.Add(line.lineno + ": " + line.description + ", "
                        + q.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.sFluidName"));
                }
                // The assertions after unloading expect the end user and both default lists to
                // stay filled.
                Assert.True(q.UnloadCurrentFIle());

                Assert.Equal("Bayside Refining Ltd.", q.m_EndUser.name);
                Assert.Equal(21, q.m_ProjectDefaults.Count);
                Assert.Equal(61, q.m_GSUserDefaults.Count);
            }
            Assert.Equal(new[]
            {
                "VQ-1001 for Harbor Petroleum Co.",
                "1: 2 in globe valve GV-300, Class 300, WCB, spring diaphragm, digital positioner, Water",
                "2: Displacer level controller LD-200, Crude oil",
                "3: 1 in pressure regulator, fuel gas, Natural gas",
                "4: Actuator and positioner upgrade kit for FV-1101, ",
                "5: Control valve, service to be confirmed, Nitrogen",
            }, report);
        }

        [Fact]
        public void QuoteWithoutMasterRecordIsRefused()
        {
            List<string> seen = new List<string>();
            using (QSRC q = Open("Empty.vnx", seen))
            {
                Assert.Empty(q.m_CO_LINES);
                Assert.Null(q.m_CO.quoteno);
            }
            // Exactly one box is expected, and it is checked after disposal, when answering has
            // ended and the list is final.
            Assert.Equal(new[] { "VReports: Master Record not found." }, seen);
        }

        [Fact]
        public void LoadLineReadsEachKindOfLine()
        {
            // The subcomponent and its leading space are added only when the subcomponent is
            // non-empty. For example, an entry with component "ITP", no subcomponent and net 486
            // gives "ITP 486".
            Func<QSRC, string[]> prices = q => Strings<QSRC.typeComponentPrice>(q.m_CurrentComponentPrices,
                p => p.szComponent + (string.IsNullOrEmpty(p.szSubComponent) ? "" : " " + p.szSubComponent) + " " + p.szNet);
            Func<QSRC, string[]> notes = q => Strings<QSRC.typeNote>(q.m_ItemNotes, n => n.szNoteReference);
            Func<QSRC, string[]> exceptions = q => Strings<QSRC.typeException>(q.m_ExceptionArray,
                x => x.szComponent + "/" + x.szOption + ": " + x.szException);
            using (QSRC q = Open())
            {
                q.LoadLine("1"); // control valve
                Assert.Equal("1", q.m_currentline.lineno);
                Assert.Equal("ASTM A216 WCB", q.GetParmValue(Body)); // translated from iBodyMaterial 1
                Assert.Equal(new[] { "Body material", "Case 1 flow", "Case 2 flow" },
                    Strings<QSRC.typeRevision>(q.m_Revisions, r => r.szPropertyName));
                // Each entry reads as line revision, user revision and user. The expected order
                // runs from revision 3 down to revision 1.
                Assert.Equal(new[] { "3 2 akowal", "2 1 jmarsh", "1 0 jmarsh" },
                    Strings<QSRC.typeRevision>(q.m_Last5Revs, r => r.nRevision + " " + r.szUserRevision + " " + r.szRevUser));
                Assert.Equal(new[]
                {
                    "Body S/A - [GV-300] 4212", "Body S/A (+) Valve Base Charge 0", "Trim - [Standard trim] 0",
                    "Actuation - [Model:SD-25 Size:25] 1701", "Positioner - [DP-10 with stainless housing] 1174.5",
                    "ITP 486", "UN-001-Witnessed hydrotest 315",
                }, prices(q));
                Assert.Equal("", ((QSRC.typeComponentPrice)q.m_CurrentComponentPrices[1]).szListPrice); // an adder has no list price
                Assert.Equal(new[] { "SYS05", "UN-001" }, notes(q));
                Assert.Equal(new[] { "Valve End Connections/End Connections: RTJ flanged per CS-114",
                    "Positioner/Model: DP-10 with stainless housing" }, exceptions(q));
                Assert.Equal("Blast clean SA 2.5", ((QSRC.typePaintNote)q.m_PaintNoteMap["-12-40"]).szPrep);

                q.LoadLine("2"); // Lv
                Assert.Equal(new[] { "Base S/A - [LD-200] 3159", "Body S/A (+) Special Range Adder 0", "Instrument 972" }, prices(q));
                Assert.Equal(new[] { "Displacer/Range: 0-48 in (special range)" }, exceptions(q));
                Assert.Equal("Range", ((QSRC.typeRevision)q.m_Revisions[0]).szPropertyName);

                q.LoadLine("3"); // regulator, custom paint procedure
                Assert.Equal(new[]
                {
                    "Body S/A - [PR-100] 1458", "Actuation - [Model: Size:] 729", "Compliance - [] 121.5",
                    "UN-001-Witnessed hydrotest 332.5", "UN-002-Extra nameplate 114",
                }, prices(q));
                Assert.Equal(new[] { "6(214460)", "UN-001", "UN-002" }, notes(q));
                // The first note is the custom paint procedure, so its text opens with the
                // procedure label.
                Assert.StartsWith(" Procedure : Customer procedure CP-88", ((QSRC.typeNote)q.m_ItemNotes[0]).szNoteText);
                Assert.Equal("Zinc silicate RAL 9006", ((QSRC.typePaintNote)q.m_PaintNoteMap["-15-45"]).szPaint);

                q.LoadLine("4"); // accessory
                Assert.Equal(new[]
                {
                    "Actuation - [Model: Size:100 sq in (oversize)] 2106", "Actuation (+) Base Charge 0",
                    "Positioner - [] 1174.5",
                }, prices(q));
                Assert.Equal("", ((QSRC.typeComponentPrice)q.m_CurrentComponentPrices[1]).szListPrice);
                Assert.Equal(new[] { "Actuator/Size: 100 sq in (oversize)" }, exceptions(q));

                q.LoadLine("5"); // control valve with a custom body material
                Assert.Equal(new[] { "Valve Body/Body Material: Customer cast steel CS-9" }, exceptions(q));
                Assert.Empty(q.m_Revisions);
            }
        }

        [Fact]
        public void FactoryNoteWithoutListPriceIsLeftOutAndTheNextNoteKept()
        {
            string file = SampleData.Quote();
            // The SQL update is applied to this test's own copy, so only this file lacks the list
            // price of note UN-001.
            ControlSearchTests.Read(file, "UPDATE FACTORY_NOTES SET LIST_PRICE = NULL WHERE REFERENCE = 'UN-001'");
            List<string> seen = new List<string>();
            // Open passes this absolute path to SampleData.Quote. Path.Combine returns an absolute
            // second argument unchanged, so the modified file is copied again and the copy is
            // loaded.
            using (QSRC q = Open(file, seen))
            {
                q.LoadLine("3");
                Assert.Equal(new[] { "UN-002-Extra nameplate" },
                    Strings<QSRC.typeComponentPrice>(q.m_CurrentComponentPrices, p => p.szComponent).Where(c => c.StartsWith("UN-")));
            }
            // No box is expected, so the note without a price is skipped silently.
            Assert.Empty(seen);
        }

        [Fact]
        public void ParameterAndDefaultReaders()
        {
            const string Row = "Parameters.Sizing.ServiceData.ServiceConditions.Condition1.fRow";
            const string Plug = "Parameters.Configuration.Materials.sPlug";
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                // Appending "2" and "7" to Row selects the parameters fRow2 and fRow7.
                Assert.Equal("250", q.GetParmValue(Row + "2"));
                // With the last argument false, the custom value is returned without the "**" mark
                // seen in the next test.
                Assert.Equal("RTJ flanged per CS-114", q.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection",
                    "Parameters.Sizing.ValveActuator.ValveSelection.svsEndConnection", false));
                Assert.Equal(1.69, q.GetParmValuef(Row + "7"));
                Assert.Equal(3.0, q.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fInletSize")); // text only
                Assert.Equal(1L, q.GetParmValueL("Parameters.Pricing.iFactory"));
                Assert.Equal(4, q.GetParmValueI("Parameters.Configuration.Materials.iPlug"));
                Assert.False(q.BoolParmValue(Body));
                Assert.True(q.BoolGenericParmValue(Plug));
                Assert.Equal("Stainless steel", q.GetParmValue(Plug)); // the generic name of material 4
                Assert.Equal("1", q.GetParmRev(Body)); // changed in line revision 2, user revision 1
                // Body alone gives revision "1", so the "2" comes from one of the other two
                // parameters. The highest revision among all three is returned.
                Assert.Equal("2", q.GetParmRevHigh(new ArrayList { Row + "2", Body, "Parameters.ItemData.sService" }));
                Assert.Equal("USD List 1", q.GetProjectDefault(21));
                Assert.Equal("85", q.GetProjectDefault(14));
                q.ConnectVUL();
                // The second call must not fail while the user library is already open.
                q.ConnectVUL(); // reconnects the open user library
                // The user defaults are loaded only after the user library has been connected by
                // the calls above.
                q.LoadGSUserDefaults();
                Assert.Equal("ASTM A216 WCB", q.GetGSUserDefault(11));
                Assert.Equal("62.5", q.GetGSUserDefault(29)); // type F: the number, not the text "62.50"
                Assert.True(q.IsNumeric(q.GetParmValue("Parameters.ItemData.sItem")));
                Assert.Equal("NACE MR0175-2003", q.GetNaceCompliance()); // material group 2
            }
        }

        [Fact]
        public void CustomValueWinsAndIsMarkedForTheFactory()
        {
            const string Model = "Parameters.Sizing.ValveActuator.ValveSelection.sModelNum";
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                // With the last argument true and a non-empty custom value, the custom text is
                // returned with a "**" prefix.
                Assert.Equal("**RTJ flanged per CS-114", q.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection",
                    "Parameters.Sizing.ValveActuator.ValveSelection.svsEndConnection", true));
                // An empty custom value leaves the standard one, unmarked, and its revision.
                Assert.Equal("GV-300", q.GetParmValue(Model, "Parameters.Sizing.ValveActuator.ValveSelection.svsModelNum", true));
                // Naming the custom parameter still gives the standard parameter's revision, "1",
                // as in the plain call in the previous test.
                Assert.Equal("1", q.GetParmRev(Body, "Parameters.Sizing.ValveActuator.ValveSelection.svsBodyMaterial"));
            }
        }

        [Fact]
        public void CustomFlagMinusOneKeepsTheEnteredText()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("5"); // flag "-1": iBodyMaterial 1 is not translated
                Assert.True(q.BoolParmValue(Body));
                Assert.Equal("Customer cast steel", q.GetParmValue(Body));
            }
        }

        [Fact]
        public void RevisionsAndNumbersOutsideTheRules()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                // Revision 0 (the initial issue) and parameters never revised give no revision.
                Assert.Equal("", q.GetParmRevHigh(new ArrayList { "Parameters.Sizing.ValveActuator.ValveSelection.sModelNum", "Parameters.ItemData.sService" }));
                // The same fRow7 value that GetParmValuef reads as 1.69 is not counted as numeric
                // by IsNumeric.
                Assert.False(q.IsNumeric(q.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Condition1.fRow7")));
                Assert.False(q.IsNumeric(q.GetParmValue("Parameters.ItemData.sValveTag")));
                // For text that IsNumeric rejects, GetParmValueL gives 0 instead of throwing.
                Assert.Equal(0L, q.GetParmValueL("Parameters.ItemData.sValveTag"));
            }
        }
    }
}
