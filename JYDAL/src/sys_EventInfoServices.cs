/*
 * Event information records are inserted into info_event through CDB2Help, either one at a time as
 * string parameters or as a batch built into a DataTable whose schema comes from the parameter
 * list. CDBQueue makes a new instance for each flush, so in that path every batch builds its own
 * table.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
using JYModel;
using System.Data.OleDb;

namespace JYDAL
{
    public class sys_EventInfoServices
    {
        /// <summary>
        /// Table reused between this instance's batches and reset to null after a failure.
        /// </summary>
        private DataTable dtmodel;
        public string InsertDataExec(sys_EventInfoModel model)
        {
            // Six columns, in the same order as the batch schema below.
            JYDBUtility.CDbInParam[] paras ={
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.EventLevel,"EventLevel"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.EventType,"EventType"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.EventID,"EventID"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.EventInfo,"EventInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.EventTime,"EventTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,model.Remark,"Remark")
            };
            using (CDB2Help h = new CDB2Help())
            {
                return h.InsertDataExec("info_event", paras);
            }
        }
        /// <summary>
        /// Every column is written as a string, including EventTime; a failed batch returns the error
        /// message and its rows are not retried.
        /// </summary>
        public string InsertDataExec(List<sys_EventInfoModel> models)
        {
            // Name-only parameters: they define the table's columns and go with it to the insert.
            JYDBUtility.CDbInParam[] paras ={
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"EventLevel"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"EventType"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"EventID"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"EventInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"EventTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String,"Remark")
            };
            try
            {
                // The first call on an instance builds the schema, and later calls only clear its
                // rows.
                if (dtmodel == null)
                {
                    dtmodel = JYDBUtility.CDbInParam.CreateDataTable(paras);
                }
                else
                {
                    dtmodel.Rows.Clear();
                }
                // A null list throws inside the try and comes back as the exception message.
                foreach (sys_EventInfoModel model in models)
                {
                    DataRow datarow = dtmodel.NewRow();
                    datarow["EventLevel"] = model.EventLevel;
                    datarow["EventType"] = model.EventType;
                    datarow["EventID"] = model.EventID;
                    datarow["EventInfo"] = model.EventInfo;
                    datarow["EventTime"] = model.EventTime;
                    datarow["Remark"] = model.Remark;
                    dtmodel.Rows.Add(datarow);

                }
                using (CDB2Help h = new CDB2Help())
                {
                    return h.InsertDataTabel("info_event", dtmodel, paras);
                }
            }
            catch (Exception ex)
            {
                // The table is rebuilt on the next call, so rows left over from the failure are
                // not reused.
                dtmodel = null;
                return ex.Message;
            }
        }
    }
}
