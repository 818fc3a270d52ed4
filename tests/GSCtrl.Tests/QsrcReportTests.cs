/*
 * Runs QSRC against the sample quote and checks what its load methods put in their public lists
 * and what its lookup and check methods return. Tests open a QSRC through Open, call LoadLine
 * first where a line's data is read, and flatten a list with Strings into comparable text. The
 * last two tests cover errors. The first catches the interactive dialog and log line. The second
 * starts this test assembly as a child process whose QsrcSilentMode.Main runs the silent path, so
 * its exit code and log can be checked.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static GSCtrl.Tests.QsrcTests;

namespace GSCtrl.Tests
{
    /// <summary>QSRC's report jobs on the sample quote: quality plans, ITPs, notes, checks, tags, errors.</summary>
    public class QsrcReportTests
    {
        /// <summary>
        /// The user's personal folder, where both log files are read.
        /// </summary>
        private static readonly string Personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        [Fact]
        public void FactoryQualityPlanOfASpecialItp()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                q.LoadFactoryQPlans();
                // Assert.Single fails unless exactly one plan was built, and returns it for the
                // cast.
                QSRC.FactoryQPlan plan = (QSRC.FactoryQPlan)Assert.Single(q.m_FactoryQPlan);
                Assert.Equal("Special", plan.sITP_Type);
                Assert.True(plan.bSpecialFQP);
                // Joining fields gives one assertion per group; the bool prints as "True".
                Assert.Equal("Manufacturer Contractor End user", plan.sORG1 + " " + plan.sORG2 + " " + plan.sORG3);
                Assert.Equal("H W W True", plan.sHydroTest_ORG1 + " " + plan.sHydroTest_ORG2 + " " + plan.sHydroTest_ORG3 + " " + plan.bHydroTest_Doc);
                Assert.True(plan.bPlugTest && plan.bStrokingTest && plan.bFinalInspTest && plan.bPMITest_Trim && plan.bNaceTest_Exposed_bolts);
                Assert.False(plan.bRetainingTest || plan.bPackingTest || plan.bPMICOC_Trim);
                // Special requirements with their witness code. The bolting entry's empty code
                // leaves a trailing space, and the two "**" entries match the ITP's custom options
                // checked in ItpReportData.
                Assert.Equal(new[]
                {
                    "PMI certificate of compliance, body R", "PMI test report, body H", "PMI test report, trim H",
                    "NACE certificate of compliance, exposed parts R", "NACE hardness test, exposed parts H",
                    "NACE hardness test, exposed bolting ", "** Witnessed cryogenic stroke test H",
                    "** Customer witness of final inspection W",
                }, Strings<QSRC.FactoryQPlanSpecial>(q.m_fqp_special, f => f.sRequirment + " " + f.sORG1WH));
            }
        }

        [Fact]
        public void StandardItpHasNoSpecialSection()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("2");
                q.LoadFactoryQPlans();
                QSRC.FactoryQPlan plan = (QSRC.FactoryQPlan)Assert.Single(q.m_FactoryQPlan);
                Assert.Equal("Standard ITP", plan.sITP_Type);
                Assert.False(plan.bSpecialFQP);
                Assert.Equal("H", plan.sHydroTest_ORG1);
                Assert.Empty(q.m_fqp_special);
            }
        }

        [Fact]
        public void QuoteNotesAndItemQualityPlans()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                q.LoadQuoteNotes(); // factory 1's plans except painting, then the quote's factory notes
                // The letter is the first character of szNoteType: B entries are factory plans and
                // C entries are notes.
                Assert.Equal(new[]
                {
                    "B QP-021 Material certificates", "B QP-031 Hydrostatic test", "B QP-032 Seat leakage test",
                    "B QP-011 Standard cleaning", "B QP-012 Export packing", "B QP-041 NACE compliance",
                    "C SYS05 Flow direction", "C SYS12 Storage", "C UN-001 Witnessed hydrotest", "C UN-002 Extra nameplate",
                }, Strings<QSRC.typeNote>(q.m_QuoteNotes, n => n.szNoteType.Substring(0, 1) + " " + n.szNoteReference + " " + n.szNoteSubject));

                q.LoadItemQualityPlans("1");
                // Only notes whose type starts "B - Factory" show their category; the rest get
                // empty text. The order is not by reference: 32 comes before 31.
                Assert.Equal(new[]
                {
                    "SYS05 ", "UN-001 ", "11 General", "12 General", "21 Documentation", "32 Functional tests",
                    "31 Functional tests", "41 Non-destructive examination",
                }, Strings<QSRC.typeNote>(q.m_ItemNotes, n => n.szNoteReference + " " + (n.szNoteType.StartsWith("B - Factory") ? n.szNoteCategory : "")));
                // Index 6 is plan 31; its text joins two parts with a blank line.
                Assert.Equal("Shell test at 1.5 times the rated pressure.\n\nFP-HT-031", ((QSRC.typeNote)q.m_ItemNotes[6]).szNoteText);
            }
        }

        [Fact]
        public void FactoryModeListsOnlyNonStandardPlans()
        {
            using (QSRC q = Open())
            {
                // Factory mode is set before loading, and it drops the standard plans from the
                // quote notes while keeping every factory note.
                q.m_bFactory = true;
                q.LoadLine("1");
                q.LoadQuoteNotes();
                Assert.Equal(new[] { "QP-032", "QP-012", "QP-041", "SYS05", "SYS12", "UN-001", "UN-002" },
                    Strings<QSRC.typeNote>(q.m_QuoteNotes, n => n.szNoteReference));
                q.LoadItemQualityPlans("1");
                // In factory mode the item notes keep only plans 12, 32 and 41.
                Assert.Equal(new[] { "SYS05", "UN-001", "12", "32", "41" }, Strings<QSRC.typeNote>(q.m_ItemNotes, n => n.szNoteReference));
                // Options outside type 1's defaults are marked in the ITP.
                q.LoadITPOptionsInfo(1, 7);
                // Index 2 is outside type 1's defaults and gains the "**" mark; index 8 does not.
                Assert.Equal("** PMI certificate of compliance, body", ((QSRC.typeITPOptions)q.m_ITPOptions[2]).sRequirment);
                Assert.Equal("Hydrostatic shell test", ((QSRC.typeITPOptions)q.m_ITPOptions[8]).sRequirment);
            }
        }

        [Fact]
        public void ItpReportData()
        {
            using (QSRC q = Open())
            {
                Assert.True(q.checkITP());
                q.LoadITP("1,2,3");
                Assert.Equal(new[] { "1 ITP-0042-01 7 Special", "2 ITP-0042-02 1 Standard ITP" },
                    Strings<QSRC.typeITP>(q.m_ITP, i => i.nITP_ID + " " + i.sDesignation + " " + i.nITypeID + " " + i.sITP_Title));
                // The designation maps back to ITP ID 1, whose type is 7.
                int id = int.Parse(q.getITPID("ITP-0042-01"));
                Assert.Equal(7, q.getITPTypeID(id));

                q.LoadITPHeadersInfo(id);
                Assert.Equal("Special ITP for feed and fuel gas valves", q.m_ITPHeaders.sITitle);
                Assert.Equal("QA manager / B. Ortiz / R. Haddad", q.m_ITPHeaders.sORG1Contact + " / " + q.m_ITPHeaders.sORG2Contact + " / " + q.m_ITPHeaders.sORG3Contact);
                Assert.Equal("2", q.m_ITPHeaders.sRev);

                q.LoadITPOptionsInfo(id, 7); // catalogue options in rank order, with the quote's values
                Assert.Equal(new[]
                {
                    "1 Certificates -", "2 Material certificates 100%", "28 Positive material identification 100%",
                    "31 Positive material identification 10% min 1", "32 Positive material identification 10% min 1",
                    "20 NACE 100%", "21 NACE 10% min 1", "23 NACE 10% min 1", "5 Pressure tests 100%", "6 Pressure tests 100%",
                    "7 Functional tests 100%", "8 Visual and dimensional 100%",
                }, Strings<QSRC.typeITPOptions>(q.m_ITPOptions, o => o.nIOptionID + " " + o.sSubCategory + " " + o.sSamplePlan));
                // Index 8 is option 5, the first pressure test.
                QSRC.typeITPOptions hydro = (QSRC.typeITPOptions)q.m_ITPOptions[8];
                Assert.Equal("H W W No visible leakage QP-HT-01", hydro.sORG1WH + " " + hydro.sORG2WH + " " + hydro.sORG3WH + " " + hydro.sCritria + " " + hydro.sIProcedure);

                // Afterwards m_ITPOptions holds only the two custom options, so this load replaces
                // the catalogue list.
                q.LoadCustomITPOption(id);
                Assert.Equal(new[] { "1001 Tests Witnessed cryogenic stroke test", "1002 Final inspection Customer witness of final inspection" },
                    Strings<QSRC.typeITPOptions>(q.m_ITPOptions, o => o.nIOptionID + " " + o.sCategory + " " + o.sRequirment));
                // Language 2 rewrites the sample plan text.
                Assert.Equal("10 % min. 1", q.getTrans_SamplePlan("10% min 1", 2));
                // The two comments come back joined by the separator character shown.
                Assert.Equal("Hydrostatic tests are witnessed before painting.œRelease from the warehouse after the inspector stamp.",
                    q.getITPComments("ITP-0042-01"));
                q.getITPAcceptanceCriteria(id.ToString());
                // Twelve criteria, the same count as the catalogue options loaded above.
                Assert.Equal(12, q.m_ITPAcceptanceCrertia.Count);
                Assert.Equal("No visible leakage", q.m_ITPAcceptanceCrertia[1]);
            }
        }

        [Fact]
        public void CustomItpOptionsAndValidForOrder()
        {
            using (QSRC q = Open())
            {
                Assert.True(q.checkCustomITP(1));
                Assert.False(q.checkCustomITP(2));
                // Lines named by the first identifier of sValidForOrder that they have.
                q.sValidForOrder = new[] { "Tag No", "Item No", "Line No" };
                Assert.Equal("FV-1101A,FV-1101B,FV-1101C, PCV-3301", q.getITPValidFor("ITP-0042-01", "1,2,3", (int)typeConfigratorID.cLEVEL));
                Assert.Equal("LT-2201", q.getITPValidFor("ITP-0042-02", "1,2,3", (int)typeConfigratorID.cLEVELGAGEC));
                q.sValidForOrder = new[] { "Item No", "Tag No", "Line No" };
                // With Item No first, the same two lines are named by item numbers 101 and 103.
                Assert.Equal("101, 103", q.getITPValidFor("ITP-0042-01", "1,2,3", (int)typeConfigratorID.cLEVEL));
            }
        }

        [Fact]
        public void QualityPlanImpactList()
        {
            using (QSRC q = Open())
            {
                q.LoadLine("1");
                // sGrp letters group the rows; index 8 is a special-ITP row whose category carries
                // "**".
                q.LoadQp_Impact();
                Assert.Equal(new[]
                {
                    "C Hydrostatic shell test H", "C Seat leakage test H", "B NACE certificate of compliance, exposed parts R",
                    "A NACE hardness test, exposed parts H", "B PMI certificate of compliance, body R", "C PMI test report, body H",
                    "C PMI test report, trim H", "A NACE hardness test, exposed bolting ", "A Witnessed cryogenic stroke test H",
                    "A Customer witness of final inspection W", "C Certificate of conformity ",
                    "C Material certificates for pressure parts ", "C Final visual and dimensional inspection H",
                }, Strings<QSRC.typeQPImpact>(q.m_QPImpact, i => i.sGrp + " " + i.sQRequirment + " " + i.sORG1));
                Assert.Equal("** Functional tests", ((QSRC.typeQPImpact)q.m_QPImpact[8]).sCategory);

                // Technical notes are appended after the 13 impact rows, so the range starts at
                // 13.
                q.Load_Technical_notes();
                Assert.Equal(new[] { "Flow direction\nInstall with flow under the plug, as marked on the body.",
                    "Witnessed hydrotest\nCustomer witness of the hydrostatic test at the factory." },
                    Strings<QSRC.typeQPImpact>(q.m_QPImpact.GetRange(13, 2), i => i.sQRequirment));
            }
        }

        [Fact]
        public void ActiveDiscountTemplates()
        {
            using (QSRC q = Open())
            {
                // Only active templates load; percentages print as 12.5, 8 and 5.
                q.LoadDiscInfo();
                Assert.Equal(new[] { "Refinery 2024 Valve Model GV-300 12.5", "Refinery 2024 Actuator SD-25 8", "Refinery 2024 Positioner DP-10 5" },
                    Strings<QSRC.typeDiscountComponent>(q.m_DiscountComponents, d => d.szTName + " " + d.szTFilterComponent + " " + d.szTFilterValue + " " + d.fTDiscountPercent));
            }
        }

        [Fact]
        public void PercentCvAtTravel()
        {
            using (QSRC q = Open())
            {
                // Worked: t = 0.25 gives 0.01 + 0.05 + 0.05 = 0.11, returned as 11.
                Assert.Equal(11, q.CalcPctCv(1, 0.25), 6);    // low fit: 0.01 + 0.2 t + 0.8 t^2
                Assert.Equal(61.75, q.CalcPctCv(1, 0.75), 6); // high fit above 50% travel
                // The linear curve returns travel times 100: 0.4 gives 40.
                Assert.Equal(40, q.CalcPctCv(2, 0.4), 6);     // linear curve
            }
        }

        [Fact]
        public void PrePrintChecks()
        {
            using (QSRC q = Open())
            {
                Assert.True(q.isLineVaild(1));
                Assert.False(q.isLineVaild(5)); // CHAR4 1101
                Assert.True(q.isITPVaild(1));
                Assert.False(q.isITPVaild(5)); // no ITP
                Assert.True(q.isAccessoryItem(4));
                Assert.False(q.isAccessoryItem(2));
                Assert.True(q.CheckITPAssignment("1,2,3"));
                Assert.True(q.CheckService("1,2,3"));
            }
        }

        [Fact]
        public void LineWithoutServiceOrItpStopsThePrint()
        {
            List<string> seen = new List<string>();
            // The dialogs argument collects the text of each dialog QSRC opens.
            using (QSRC q = Open(dialogs: seen))
            {
                Assert.False(q.CheckITPAssignment("1,5"));
                Assert.False(q.CheckService("1,5"));
            }
            Assert.Contains("The following Line No. [5] does not have Application Name (service)", Assert.Single(seen));
        }

        [Fact]
        public void AppliedForTagsAndSerialNumbers()
        {
            using (QSRC q = Open())
            {
                q.sValidForOrder = new[] { "Tag No", "Item No", "Line No" };
                Assert.Equal("FV-1101,PCV-3301", q.getNoteAppliedFor("UN-001", "1,2,3"));
                Assert.Equal("PCV-3301", q.getPaintNoteAppliedFor("Custom Paint Procedure", "6", "P06 (214460)", "1,2,3"));
                Assert.Equal("FV-1101,LT-2201", q.getPaintNoteAppliedFor("Paint Procedure", "4", "-12-40", "1,2,3,4"));
                Assert.Equal("FV-1101A,FV-1101B,FV-1101C", q.getAdditionalTags("1")); // in TAG_NUM value order
                Assert.Equal("SN-24-00871,SN-24-00872,SN-24-00873", q.getAdditionalSerialNo("1"));
                q.getSecondryTagList("1");
                // Sorted before comparing, since the order of m_ItemTags is not asserted.
                Assert.Equal(new[] { "FV-1101A", "FV-1101B", "FV-1101C" }, q.m_ItemTags.Cast<string>().OrderBy(t => t));
                q.getSecondrySerialNoList("2");
                Assert.Equal(new[] { "SN-24-00901" }, q.m_ItemSerialNo.ToArray());
            }
        }

        [Fact]
        public void TranslationsAndCounts()
        {
            using (QSRC q = Open())
            {
                q.SetLanguageID(2);
                QSRC.typeNote note = new QSRC.typeNote();
                // The note is filled in place through ref.
                q.getTransTechnicalNotes(ref note, "SYS12"); // no French text: English
                Assert.Equal("Storage", note.szNoteSubject);
                // Language 2 gives the translated fluid name; language 1 gives the English one.
                Assert.Equal("Eau", q.GetFulidName(1, (long)VReports.GS.Constants.Fluid_Type.LIQUID, 2));
                Assert.Equal("Natural gas", q.GetFulidName(1, (long)VReports.GS.Constants.Fluid_Type.GAS, 1));
                Assert.True(q.CheckTranslation("QPLANS_LNG", "QUALITY_PLAN_ID", "4", "2"));
                // Plan 4 has a language 2 row, and 41 has none.
                Assert.False(q.CheckTranslation("QPLANS_LNG", "QUALITY_PLAN_ID", "41", "2"));
                Assert.True(q.CheckTranslation("SYSFACTORYNOTES_LNG", "REFERENCE", "SYS05", "2"));
                Assert.Equal("1 2", q.getProjectLanguage(1) + " " + q.getProjectLanguage(2));
                Assert.Equal(2, q.GetItemCount(1));
                q.LoadLine("1");
                Assert.True(q.IsPostionerCustom());
                // Each factory note of the line is marked with ●; SYS05 comes back translated and
                // UN-001 in English.
                Assert.Equal(" ● SYS05:Sens d'écoulement ● UN-001:Witnessed hydrotest", q.GetFNNoteRefs());
            }
        }

        [Fact]
        public void InteractiveErrorIsLoggedAndShown()
        {
            // The interactive error path writes to VReport.log. File.Delete ignores a missing
            // file, and deleting first means the last line read is this test's.
            string log = Path.Combine(Personal, "VReport.log");
            File.Delete(log);
            string missing = Path.Combine(SampleData.Dir, "missing.vnx");
            List<string> seen = new List<string>();
            // QSRC(1) without iAppMode set runs interactively, so the error opens a dialog, which
            // is closed and recorded here.
            using (QSRC q = new QSRC(1))
            using (ControlHost.AnswerDialogs(f => f.Close(), seen))
                Assert.False(q.LoadFile(missing));
            Assert.Equal("VReports: An error occured in the application. \n\nMethod : LoadFile\nModule : QSRC\n\n"
                + "Error Description : Could not find file '" + missing + "'.", Assert.Single(seen));
            // The log line ends with module, method and the exception message.
            Assert.EndsWith(" -  Module:QSRC,Method: LoadFile,Could not find file '" + missing + "'.", File.ReadAllText(log).TrimEnd());
        }

        [Fact]
        public void SilentPrintErrorIsLoggedAndEndsWithCode7()
        {
            // The silent path writes its own log instead of showing a dialog.
            string log = Path.Combine(Personal, "VReports_SilentMode.log");
            File.Delete(log);
            string missing = Path.Combine(SampleData.Dir, "missing.vnx");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GSCtrl.Tests.exe");
            // mono runs the test executable with the missing file as its only argument, which
            // reaches QsrcSilentMode.Main.
            Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + missing + "\"") { UseShellExecute = false });
            // WaitForExit returns false if the child is still running after 60 seconds.
            Assert.True(p.WaitForExit(60000));
            // Main returns only 0 or 1, so an exit code of 7 shows the silent error path ends the
            // process itself.
            Assert.Equal(7, p.ExitCode);
            string text = File.ReadAllText(log);
            Assert.Contains("  Print File Name :- \"" + missing + "\"", text);
            // The print date is the fixed start time Main sets, so it can be matched exactly.
            Assert.Contains("       Print Date :- 2024-03-14 08:00", text);
            Assert.Contains("     Print Status :- Print job Failed.", text);
            Assert.Contains("           Method :- LoadFile", text);
            Assert.Contains("Error Description :- Could not find file '" + missing + "'.", text);
        }
    }

    /// <summary>
    /// The test assembly's entry point: given a quote file, it prints it as a report program in silent
    /// mode does, so that QSRC's silent error path can run (and end the process) in a child process.
    /// </summary>
    public static class QsrcSilentMode
    {
        /// <summary>
        /// Child-process entry point for the silent-mode test. It sets iAppMode to 1, plus the file
        /// name and a fixed start time for the silent log header. It returns 0 on success, or 1 if
        /// LoadFile fails without ending the process, and it needs args[0].
        /// </summary>
        public static int Main(string[] args)
        {
            using (QSRC q = new QSRC(1))
            {
                q.iAppMode = 1;
                q.sVNXFile = args[0];
                q.sPrintStartTime = "2024-03-14 08:00";
                return q.LoadFile(args[0]) ? 0 : 1;
            }
        }
    }
}
