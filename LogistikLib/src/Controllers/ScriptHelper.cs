/*
 * Starts an external program after a picklist save, if the setting turns this on, after filling
 * placeholders in the configured argument string with the order number, customer number and
 * printer name. The program runs on a background task, so the caller does not wait for it, and
 * errors are logged instead of thrown.
 */
using LogistikLib.Logistik2sConfig;
using static LogistikLib.Settings;
using System;
using System.Threading.Tasks;

namespace LogistikLib.Controllers
{
    class ScriptHelper
    {
        private static log4net.ILog logger = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        internal static void RunAfterSave(long nr, string customerno, string shipmentPrinter)
        {
            // A null or blank printer is passed on as it is; otherwise spaces become underscores,
            // so "Printer 2" becomes "Printer_2" and stays one argument.
            string printerko = shipmentPrinter;
            try
            {
                switch (LogistikSettings.RUN_PROGRAM_AFTER_PICKLIST_ENABLED)
                {
                    case LogistikRunProgramAfterPicklistSaveMode.Disabled:
                        logger.Info("RunAfterSave is disabled");
                        break;
                    case LogistikRunProgramAfterPicklistSaveMode.RunProgramAfter:
                        string app = LogistikSettings.RUN_PROGRAM_AFTER_PICKLIST_CMD;
                        string para = LogistikSettings.RUN_PROGRAM_AFTER_PICKLIST_PARAMS;
                        if (!string.IsNullOrWhiteSpace(shipmentPrinter))
                        {
                            printerko = shipmentPrinter.Replace(" ", "_");
                        }

                        // Each Replace swaps every match, so "$ordernr-$kundnr" with nr 42 and
                        // customer "C7" gives "42-C7".
                        para = para.Replace("$ordernr", nr.ToString());
                        para = para.Replace("$kundnr", customerno);
                        para = para.Replace("$skrivarko", printerko);

                        logger.Info("Starting application after save with params: " + para);
                        var runProgram = new Action(() =>
                        {

                            try
                            {
                                using (System.Diagnostics.Process prc = new System.Diagnostics.Process())
                                {
                                    prc.StartInfo.Arguments = para;
                                    prc.StartInfo.FileName = app;
                                    prc.StartInfo.UseShellExecute = true;

                                    prc.Start();
                                    // Waiting keeps the task alive until the program exits. Errors
                                    // raised inside the task happen after RunAfterSave returns, so
                                    // the outer catch never sees them; the inner catch logs them.
                                    prc.WaitForExit();
                                }
                            }
                            catch (Exception e)
                            {
                                logger.Error("Failed to execute script", e);
                            }

                        });
                        Task.Factory.StartNew(runProgram);
                        break;
                    default:
                        // The outer catch below logs this, so an unknown mode never reaches the
                        // caller.
                        throw new NotImplementedException("Run after save not implemented for " + LogistikSettings.RUN_PROGRAM_AFTER_PICKLIST_ENABLED.ToString());
                }
            }
            catch (Exception e)
            {
                logger.Error("Failed to execute application", e);
            }
        }
    }
}
