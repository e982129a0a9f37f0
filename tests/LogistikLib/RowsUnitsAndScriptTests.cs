/*
 * Covers three helpers: the parameter list for updating delivery-note rows, unit name conversion
 * and decimal lookup, and the program started after a picklist is saved. The row tests check
 * parameter names, order and boxed values against the ? markers of the update text. The unit tests
 * change the shared conversion list, the unit register and a cache field reached through
 * UnitCacheTests, and Dispose resets all three. The script tests write a shell script into a
 * per-test temp folder, then poll for the file it writes instead of assuming the program has
 * finished when RunAfterSave returns.
 */
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Models;
using LogistikLib.Controllers;
using LogistikLib.Helpers;
using LogistikLib.Logistik2sConfig;
using LogistikLib.Models;
using LogistikService;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Tests.LogistikService;
using Xunit;

namespace Tests.LogistikLib
{
    public class DeliveryNoteRowsTests
    {
        [Fact]
        public void ParametersFollowTheMarkersOfTheUpdate()
        {
            var item = new CreateDeliveryNoteRequestItem { BatchNo = "B1", SerialNo = "S1", BestBefore = new DateTime(2027, 1, 31), BookingNo = 55, OriginalRowNo = 3 };

            var parameters = UpdateDeliveryNoteRowsSQLHelper.GetParameters(item, 1001);

            // One parameter per ? marker in SQL_UPDATE, so a marker added without a parameter, or
            // a parameter without a marker, fails here.
            Assert.Equal(UpdateDeliveryNoteRowsSQLHelper.SQL_UPDATE.Count(c => c == '?'), parameters.Count);
            Assert.Equal(new[] { "batchnr", "serienr", "bastfore", "doknr", "typ", "koppl_dok", "koppl_rad" }, parameters.Select(p => p.ParameterName));
            // The document number 1001 is sent as a long, the type is always "LS", the booking
            // number is a long and the original row number stays an int. Boxed types must match
            // exactly.
            Assert.Equal(new object[] { "B1", "S1", new DateTime(2027, 1, 31), 1001L, "LS", 55L, 3 }, parameters.Select(p => p.Value));
        }

        [Fact]
        public void MissingBestBeforeIsSentAsSqlNull()
        {
            var parameters = UpdateDeliveryNoteRowsSQLHelper.GetParameters(new CreateDeliveryNoteRequestItem(), 1);

            // Unset batch and serial numbers become empty strings. An unset best-before date
            // becomes DBNull.Value, not null.
            Assert.Equal(new object[] { "", "", DBNull.Value }, parameters.Take(3).Select(p => p.Value));
        }
    }

    public class UnitTests : IDisposable
    {
        public void Dispose()
        {
            global::LogistikLib.Settings.UnitConversion = null;
            // cacheField is a static field; nulling it drops any units cached by an earlier test.
            UnitCacheTests.cacheField.SetValue(null, null);
            Unit.Register.Clear();
        }

        [Fact]
        public void ConvertUnitMapsIgnoringCaseAndKeepsOthers()
        {
            // With no conversion list, the unit comes back unchanged.
            Assert.Equal("st", UnitHelper.ConvertUnit("st"));

            global::LogistikLib.Settings.UnitConversion = new List<UnitConversionItem> { new UnitConversionItem { FromUnit = "ST", ToUnit = "PCS" } };

            // FromUnit is matched ignoring case and ToUnit is returned as stored. Units not in the
            // list, and null, pass through unchanged.
            Assert.Equal("PCS", UnitHelper.ConvertUnit("st"));
            Assert.Equal("KG", UnitHelper.ConvertUnit("KG"));
            Assert.Null(UnitHelper.ConvertUnit(null));
        }

        [Fact]
        public void DecimalsOfAUnitComeFromTheRegister()
        {
            // The cache is cleared at the start too, since a cache filled elsewhere could hide the
            // unit registered on the next line.
            UnitCacheTests.cacheField.SetValue(null, null);
            Unit.Register.Add(new UnitLookupModel { Code = "KG", Decimals = 3 });

            Assert.Equal(3, UnitHelper.Get_Nr_Of_Decimals_From_Unit("kg"));
            // An unknown unit yields null, not zero.
            Assert.Null(UnitHelper.Get_Nr_Of_Decimals_From_Unit("M2"));
        }
    }

    public class RunAfterSaveTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "run-" + Guid.NewGuid().ToString("N"));

        public RunAfterSaveTests() { Directory.CreateDirectory(folder); }

        public void Dispose()
        {
            global::LogistikLib.Settings.LogistikSettings = null;
            Directory.Delete(folder, true);
        }

        string Script(out string output)
        {
            output = Path.Combine(folder, "args.txt");
            var script = Path.Combine(folder, "after-save.sh");
            // The script echoes all its arguments into args.txt, so the file shows the argument
            // line the program received.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > " + output + "\n");
            // The script is made executable so it can be started directly; this needs sh and chmod
            // on the machine.
            Process.Start("chmod", "+x " + script).WaitForExit();
            return script;
        }

        [Fact]
        public void RunsTheProgramWithThePlaceholdersReplaced()
        {
            global::LogistikLib.Settings.LogistikSettings = new Logistik2sSettings
            {
                RUN_PROGRAM_AFTER_PICKLIST_ENABLED = LogistikRunProgramAfterPicklistSaveMode.RunProgramAfter,
                RUN_PROGRAM_AFTER_PICKLIST_CMD = Script(out var output),
                RUN_PROGRAM_AFTER_PICKLIST_PARAMS = "$ordernr $kundnr $skrivarko",
            };

            // $ordernr, $kundnr and $skrivarko are replaced by 1001, K1 and "Lager 2". The space
            // in the printer value becomes an underscore, which gives "1001 K1 Lager_2".
            ScriptHelper.RunAfterSave(1001, "K1", "Lager 2");

            // Polls for up to 100 × 100 ms, that is 10 seconds.
            for (var i = 0; i < 100 && !File.Exists(output); i++)
                Thread.Sleep(100);
            // The file can exist before echo has finished writing it, so the test waits once more
            // before reading.
            Thread.Sleep(100);
            Assert.Equal("1001 K1 Lager_2", File.ReadAllText(output).Trim());
        }

        [Fact]
        public void DisabledOrUnknownModeRunsNothingAndDoesNotThrow()
        {
            // RUN_PROGRAM_AFTER_PICKLIST_ENABLED keeps its default here, and that default must not
            // start the program.
            global::LogistikLib.Settings.LogistikSettings = new Logistik2sSettings
            {
                RUN_PROGRAM_AFTER_PICKLIST_CMD = Script(out var output),
                RUN_PROGRAM_AFTER_PICKLIST_PARAMS = "$ordernr",
            };

            ScriptHelper.RunAfterSave(1001, "K1", "P");
            // 7 is not a defined mode, and it must be ignored without an exception.
            global::LogistikLib.Settings.LogistikSettings.RUN_PROGRAM_AFTER_PICKLIST_ENABLED = (LogistikRunProgramAfterPicklistSaveMode)7;
            ScriptHelper.RunAfterSave(1001, "K1", "P");

            // A started program would have half a second to write its file, so a missing file
            // shows that nothing ran.
            Thread.Sleep(500);
            Assert.False(File.Exists(output));
        }
    }
}
