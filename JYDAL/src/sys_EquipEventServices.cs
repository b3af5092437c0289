/*
 * Equipment event records are written to equip_event through CDB2Help, and one device's events
 * over a time range are read back. A single insert sends each value as a string parameter. A batch
 * insert fills a DataTable whose schema comes from a name-only parameter list and hands both to
 * the helper. Every call opens and disposes its own helper.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
using JYModel;
using System.Data.OleDb;

namespace JYDAL
{
    public class sys_EquipEventServices
    {
        /// <summary>
        /// Kept per instance and rebuilt after any failure, so batch inserts on other threads do not
        /// share it.
        /// </summary>
        private DataTable dtmodel;
        /// <summary>
        /// All five fields, EventTime included, go in as string parameters, and the helper's result
        /// string is returned.
        /// </summary>
        public string InsertDataExec(sys_EquipEventModel model)
        {
            JYDBUtility.CDbInParam[] paras ={ 
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.SN,"SN"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.EventType,"EventType"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.EventInfo,"EventInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.EventTime,"EventTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.Remark,"Remark")
            };
            using (CDB2Help h = new CDB2Help())
            {
                return h.InsertDataExec("equip_event", paras);
            }
        }
        /// <summary>
        /// Writes a whole batch as one table insert; on an exception it returns the error message and
        /// the rows are not retried.
        /// </summary>
        public string InsertDataExec(List<sys_EquipEventModel> models)
        {
            // These parameters carry only names and types; the same list shapes the DataTable and
            // is passed with it to the insert.
            JYDBUtility.CDbInParam[] paras ={ 
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"SN"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"EventType"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"EventInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"EventTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"Remark")
            };
            try
            {
                // The table is built on the first batch and afterwards only emptied, so its schema
                // is reused.
                if (dtmodel == null)
                {
                    dtmodel = JYDBUtility.CDbInParam.CreateDataTable(paras);
                }
                else
                {
                    dtmodel.Rows.Clear();
                }

                // An empty list still reaches the helper, with a table holding no rows.
                foreach (sys_EquipEventModel model in models)
                {
                    DataRow datarow = dtmodel.NewRow();
                    datarow["SN"] = model.SN;
                    datarow["EventType"] = model.EventType;
                    datarow["EventInfo"] = model.EventInfo;
                    datarow["EventTime"] = model.EventTime;
                    datarow["Remark"] = model.Remark;
                    dtmodel.Rows.Add(datarow);

                }
                using (CDB2Help h = new CDB2Help())
                {
                    return h.InsertDataTabel("equip_event", dtmodel, paras);
                }
            }
            catch (Exception ex)
            {
                // Clearing the field makes the next batch build a fresh table, so a table the
                // failure left partly filled is not reused.
                dtmodel = null;
                return ex.Message;
            }
        }

        /// <summary>
        /// sn gets the prefix Equip_, so sn 12 matches SN 'Equip_12'; BETWEEN includes both ends,
        /// and begin and end are compared with the stored EventTime values as given.
        /// </summary>
        public List<sys_EquipEventModel> GetAllInfos(String sn, String begin, String end)
        {

            List<sys_EquipEventModel> devs = new List<sys_EquipEventModel>();
            using (CDB2Help h = new CDB2Help())
            {
                DataTable dt = h.SelectDataTableExec("equip_event", "",
                    $"SN='Equip_{SqlText.Escape(sn)}' AND EventTime BETWEEN '{SqlText.Escape(begin)}' AND '{SqlText.Escape(end)}' ORDER BY EventTime", null);
                // A null table yields an empty list, never null.
                if (dt == null)
                {
                    return devs;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    sys_EquipEventModel model = new sys_EquipEventModel();
                    model.ReadDataRow(dr);
                    devs.Add(model);
                }
            }
            return devs;
        }
    }
}
