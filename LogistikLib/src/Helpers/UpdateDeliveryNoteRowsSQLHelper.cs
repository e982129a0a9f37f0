/*
 * Supplies the SQL and parameters that write batch number, serial number and best-before date onto
 * one delivery note row in artrad.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using OrderOnlineLib;

namespace LogistikLib.Helpers
{
    public class UpdateDeliveryNoteRowsSQLHelper
    {

        /// <summary>
        /// The row is found by document number, type and the koppl_dok and koppl_rad pair; OleDb
        /// binds the seven ? markers by position.
        /// </summary>
        public const string SQL_UPDATE = "update artrad set " +
                                            "batchnr=?, " +
                                            "serienr=?, " +
                                            "bastfore=? " +
                                        "where DOKNR =? and TYP=? and koppl_dok=? and koppl_rad=? ";

        /// <summary>
        /// Parameters are added in the order of the ? markers, three SET values and then four keys;
        /// their names play no part in binding.
        /// </summary>
        internal static List<OleDbParameter> GetParameters(LogistikService.CreateDeliveryNoteRequestItem reqItem, long documentNr)
        {
            List<OleDbParameter> ret = new List<OleDbParameter>();
            try
            {
                ret.Add(new OleDbParameter("batchnr", reqItem.BatchNo ?? string.Empty));
                ret.Add(new OleDbParameter("serienr", reqItem.SerialNo ?? string.Empty));
                // A missing best-before date is sent as DBNull, so the column is set to SQL NULL.
                // Batch and serial numbers get an empty string instead.
                ret.Add(new OleDbParameter("bastfore", reqItem.BestBefore ?? (object)DBNull.Value));

                ret.Add(new OleDbParameter("doknr", documentNr));
                // The type is fixed to LS, so only rows of that type are updated.
                ret.Add(new OleDbParameter("typ", "LS"));
                // koppl_dok and koppl_rad are matched against the request item's BookingNo and
                // OriginalRowNo.
                ret.Add(new OleDbParameter("koppl_dok", reqItem.BookingNo));
                ret.Add(new OleDbParameter("koppl_rad", reqItem.OriginalRowNo));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;


        }
    }
}
