/*
 * Stores and queries measurement history in equip_history. Inserts go out either as one
 * parameterised row or as a batch built in a per-instance DataTable, each through a new CDB2Help
 * that is disposed after the call. The queries build a WHERE string from escaped values and pass
 * it to SelectDataTableExec. The chart queries then thin the rows in memory: they keep the first
 * row, compute a step from the time span of the first and last rows divided by limitnum, and keep
 * later rows only once that step has passed. GetRegs turns comma lists into register numbers for
 * SelectInfos and SelectDIDOInfos.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Collections.Generic;
using JYModel;
using System.Data.OleDb;
using JYUtil.Util;
using System.Text;

namespace JYDAL
{
    /// <summary>
    /// Reads and writes measurement history in equip_history, including chart queries that thin
    /// long ranges.
    /// </summary>
    public class sys_EquipHistoryServices
    {
        /// <summary>
        /// Created on the first batch insert with columns taken from that call's paras. It is
        /// cleared and reused by later batches on the same instance, and set back to null whenever
        /// a batch throws.
        /// </summary>
        private DataTable dtmodel;
        /// <summary>
        /// selstr is passed to SelectDataTableExec unchanged as the column list, and the resulting
        /// table is returned as is. A null snIP throws at Contains before any query is built.
        /// </summary>
        public DataTable GetHistoryDataTabel(string selstr, string snIP, bool isDO, DateTime begintime, DateTime endtime, string timecol = null)
        {
            // Both branches below assign this, so the empty start value is never used.
            string wherestr = "";
            // A value containing a dot is treated as an IP and matched by prefix on the IP column
            // as TCP_<ip>; otherwise it is an exact SN.
            if (snIP.Contains("."))
            {
                // The time filter uses timecol if given, else DOTime or AITime by isDO; dates are
                // written as yyyy-MM-dd HH:mm:ss.
                wherestr = string.Format("IP like 'TCP_{0}%' AND {1} BETWEEN '{2}' AND '{3}'", SqlText.Escape(snIP),
               timecol ?? (isDO ? "DOTime" : "AITime"), begintime.ToString("yyyy-MM-dd HH:mm:ss"), endtime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                // Any value without a dot is matched in full against SN. Apart from that, the
                // clause is built the same way as the IP branch, with the same time column choice
                // and date format.
                wherestr = string.Format("SN='{0}' AND {1} BETWEEN '{2}' AND '{3}'", SqlText.Escape(snIP),
               timecol ?? (isDO ? "DOTime" : "AITime"), begintime.ToString("yyyy-MM-dd HH:mm:ss"), endtime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            // A new helper, and so a new connection setup, is made for each call and disposed when
            // the using block ends.
            using (CDB2Help h = new CDB2Help())
            {
                // The result may be null, and callers should check it the way the other queries in
                // this class do.
                return h.SelectDataTableExec("equip_history", selstr, wherestr, null);
            }
        }
        /// <summary>
        /// The model must have at least 4 regdi, 4 regdo and 32 regai entries, or indexing throws.
        /// </summary>
        public string InsertDataExec(sys_EquipHistoryModel model)
        {
            // Each value is carried in its CDbInParam next to its column name, so no value is
            // written into SQL text. The list has 47 entries: SN, the four times, IP and mbInfo,
            // then 4 regdi, 4 regdo and 32 regai. Array index k goes to column k+1, so regai[0] is
            // stored as regai1. The model field ip is written to the column IP.
            JYDBUtility.CDbInParam[] paras ={ 
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.SN,"SN"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,model.AITime,"AITime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,model.DITime,"DITime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,model.DOTime,"DOTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,model.AOTime,"AOTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.ip,"IP"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,model.mbInfo,"mbInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdi[0],"regdi1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdi[1],"regdi2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdi[2],"regdi3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdi[3],"regdi4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdo[0],"regdo1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdo[1],"regdo2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdo[2],"regdo3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,model.regdo[3],"regdo4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[0],"regai1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[1],"regai2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[2],"regai3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[3],"regai4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[4],"regai5"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[5],"regai6"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[6],"regai7"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[7],"regai8"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[8],"regai9"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[9],"regai10"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[10],"regai11"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[11],"regai12"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[12],"regai13"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[13],"regai14"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[14],"regai15"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[15],"regai16"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[16],"regai17"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[17],"regai18"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[18],"regai19"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[19],"regai20"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[20],"regai21"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[21],"regai22"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[22],"regai23"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[23],"regai24"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[24],"regai25"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[25],"regai26"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[26],"regai27"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[27],"regai28"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[28],"regai29"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[29],"regai30"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[30],"regai31"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,model.regai[31],"regai32")
            };
            // Unlike the batch overload, this call has no try block, so a database exception
            // reaches the caller instead of being returned as text.
            using (CDB2Help h = new CDB2Help())
            {
                // Returns whatever string the helper's InsertDataExec gives back for this single
                // row.
                return h.InsertDataExec("equip_history", paras);
            }
        }
        /// <summary>
        /// The column order in paras must match the row fields below and the equip_history columns.
        /// </summary>
        public string InsertDataExec(List<sys_EquipHistoryModel> models)
        {
            // These parameters carry only a type and a column name, with no value. They serve
            // twice: first to build the DataTable's columns, then to tell InsertDataTabel how to
            // map and type each column.
            JYDBUtility.CDbInParam[] paras ={ 
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"SN"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,"AITime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,"DITime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,"DOTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.DateTime ,"AOTime"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"IP"),
                new JYDBUtility.CDbInParam(System.Data.DbType.String ,"mbInfo"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdi1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdi2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdi3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdi4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdo1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdo2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdo3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Int32 ,"regdo4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai1"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai2"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai3"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai4"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai5"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai6"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai7"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai8"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai9"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai10"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai11"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai12"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai13"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai14"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai15"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai16"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai17"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai18"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai19"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai20"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai21"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai22"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai23"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai24"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai25"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai26"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai27"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai28"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai29"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai30"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai31"),
                new JYDBUtility.CDbInParam(System.Data.DbType.Double ,"regai32")
            };
            // The try covers building the table, filling the rows and the insert. Any exception in
            // one of these steps comes back as a message instead of escaping to the queue thread.
            try
            {
                // The table is reused across this instance's batches; see the catch below for how
                // it recovers.
                if (dtmodel == null)
                {
                    // The columns are built once from paras, so a change to paras takes effect
                    // only when dtmodel is null.
                    dtmodel = JYDBUtility.CDbInParam.CreateDataTable(paras);
                }
                else
                {
                    // Clearing only the rows keeps the column layout but drops the previous batch,
                    // so each call writes just its own models.
                    dtmodel.Rows.Clear();
                }

                // An empty list still reaches InsertDataTabel with a zero-row table. A null list
                // throws here and is turned into the returned message, with dtmodel reset.
                // CDBQueue only calls this when its list is not empty.
                foreach (sys_EquipHistoryModel model in models)
                {
                    // NewRow gives a row shaped like dtmodel's columns. The row only becomes part
                    // of the table at Rows.Add below.
                    DataRow datarow = dtmodel.NewRow();
                    datarow["SN"] = model.SN;
                    datarow["AITime"] = model.AITime;
                    datarow["DITime"] = model.DITime;
                    datarow["DOTime"] = model.DOTime;
                    datarow["AOTime"] = model.AOTime;
                    datarow["IP"] = model.ip;
                    datarow["mbInfo"] = model.mbInfo;
                    // If any model in the batch has fewer than 4 regdi, 4 regdo or 32 regai
                    // entries, the indexing throws. That happens before the insert runs, so no row
                    // of the batch is written.
                    datarow["regdi1"] = model.regdi[0];
                    datarow["regdi2"] = model.regdi[1];
                    datarow["regdi3"] = model.regdi[2];
                    datarow["regdi4"] = model.regdi[3];
                    datarow["regdo1"] = model.regdo[0];
                    datarow["regdo2"] = model.regdo[1];
                    datarow["regdo3"] = model.regdo[2];
                    datarow["regdo4"] = model.regdo[3];
                    datarow["regai1"] = model.regai[0];
                    datarow["regai2"] = model.regai[1];
                    datarow["regai3"] = model.regai[2];
                    datarow["regai4"] = model.regai[3];
                    datarow["regai5"] = model.regai[4];
                    datarow["regai6"] = model.regai[5];
                    datarow["regai7"] = model.regai[6];
                    datarow["regai8"] = model.regai[7];
                    datarow["regai9"] = model.regai[8];
                    datarow["regai10"] = model.regai[9];
                    datarow["regai11"] = model.regai[10];
                    datarow["regai12"] = model.regai[11];
                    datarow["regai13"] = model.regai[12];
                    datarow["regai14"] = model.regai[13];
                    datarow["regai15"] = model.regai[14];
                    datarow["regai16"] = model.regai[15];
                    datarow["regai17"] = model.regai[16];
                    datarow["regai18"] = model.regai[17];
                    datarow["regai19"] = model.regai[18];
                    datarow["regai20"] = model.regai[19];
                    datarow["regai21"] = model.regai[20];
                    datarow["regai22"] = model.regai[21];
                    datarow["regai23"] = model.regai[22];
                    datarow["regai24"] = model.regai[23];
                    datarow["regai25"] = model.regai[24];
                    datarow["regai26"] = model.regai[25];
                    datarow["regai27"] = model.regai[26];
                    datarow["regai28"] = model.regai[27];
                    datarow["regai29"] = model.regai[28];
                    datarow["regai30"] = model.regai[29];
                    datarow["regai31"] = model.regai[30];
                    datarow["regai32"] = model.regai[31];
                    // Rows are added in list order, and this is the order the table is handed to
                    // InsertDataTabel.
                    dtmodel.Rows.Add(datarow);

                }
                using (CDB2Help h = new CDB2Help())
                {
                    // All rows of the batch go to equip_history in one helper call, and its result
                    // string is returned.
                    return h.InsertDataTabel("equip_history", dtmodel, paras);
                }
            }
            catch (Exception ex)
            {
                // Resetting after a failure keeps a half-filled or broken table from being reused.
                dtmodel = null;
                // The message is the only sign of failure. CDBQueue ignores the return value, so a
                // failed batch is simply lost.
                return ex.Message;
            }
        }

        /// <summary>
        /// Returns every row when fewer than limitnum come back; otherwise it thins them to roughly
        /// limitnum points spread evenly in time.
        /// </summary>
        public List<sys_EquipHistoryModel> GetAllInfos(String sn, String begin, String end, int limitbegin, int limitnum)
        {

            List<sys_EquipHistoryModel> devs = new List<sys_EquipHistoryModel>();
            using (CDB2Help h = new CDB2Help())
            {

                // LIMIT takes the offset limitbegin and the count limitnum. For example, 0,500
                // returns at most the first 500 matching rows. The filter is on AITime, while the
                // order is DOTime then AITime.
                DataTable dt = h.SelectDataTableExec("equip_history", "",
                     $"SN='{SqlText.Escape(sn)}' AND AITime BETWEEN '{SqlText.Escape(begin)}' AND '{SqlText.Escape(end)}' ORDER BY DOTime,AITime LIMIT {limitbegin},{limitnum} ",
                     null);
                // A null table gives an empty list rather than null.
                if (dt == null)
                {
                    return devs;
                }
                // A result exactly limitnum long still goes through thinning.
                if (dt.Rows.Count < limitnum)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipHistoryModel model = new sys_EquipHistoryModel();
                        model.ReadDataRow(dr);
                        devs.Add(model);
                    }
                }
                else
                {
                    // Reading the end rows into separate models gives their Time values without
                    // touching the list being built.
                    sys_EquipHistoryModel firstmodel = new sys_EquipHistoryModel();
                    sys_EquipHistoryModel lastmodel = new sys_EquipHistoryModel();
                    // Rows are sorted, so the first and last rows give the time span the step is
                    // spread across.
                    firstmodel.ReadDataRow(dt.Rows[0]);
                    lastmodel.ReadDataRow(dt.Rows[dt.Rows.Count - 1]);
                    // The first row is always the first entry of the result.
                    devs.Add(firstmodel);
                    // Minimum gap in whole seconds between kept points; for example a 3600 s span
                    // with limitnum 100 gives 36 s. A span shorter than limitnum seconds gives 0,
                    // which keeps every row.
                    int timejiange = (int)((Convert.ToDateTime(lastmodel.Time) - Convert.ToDateTime(firstmodel.Time)).TotalSeconds / limitnum);
                    // This start value is never read, because each loop pass overwrites it before
                    // the comparison.
                    DateTime now = DateTime.Now;
                    // The step is measured from the last kept row, not from a fixed grid. Because
                    // of this, the result can hold fewer than limitnum points.
                    DateTime nexttime = Util.ToDateTime(firstmodel.Time);
                    // Rows exactly at begin are skipped because the test below is strictly
                    // greater, while rows exactly at end are kept.
                    DateTime tbegin = Util.ToDateTime(begin);
                    DateTime tend = Util.ToDateTime(end);
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipHistoryModel model = new sys_EquipHistoryModel();
                        model.ReadDataRow(dr);
                        now = Util.ToDateTime(model.Time);
                        // The first row is added before the loop and can be added again here if
                        // its time is inside the range and the step is 0.
                        if (now > tbegin && now <= tend)
                        {
                            // For example, with a 36 s step and the first row at 10:00:00, a row
                            // at 10:00:20 is skipped. A row at 10:00:40 is kept and moves
                            // nexttime, so the next kept row must be at 10:01:16 or later.
                            if (nexttime.AddSeconds(timejiange) <= now)
                            {
                                nexttime = now;
                                devs.Add(model);
                            }
                        }
                    }
                }
            }
            return devs;
        }
        /// <summary>
        /// Parses up to len comma-separated numbers; missing entries and null input give 0. For
        /// example "3,7" with len 4 gives [3,7,0,0].
        /// </summary>
        public int[] GetRegs(string infos,int len)
        {
            // A new int array starts zeroed, so every slot the parsing does not reach is already
            // 0. A negative len throws here.
            int[] regs =new int[len];
            if (infos == null)
            {
                return regs;
            }
            // An empty string splits into one empty entry, which goes through Util.ToInt16 like
            // any other entry.
            var reginfos = infos.Split(',');
            for (int i = 0; i < len; i++)
            {
                if (i < reginfos.Length)
                {
                    // Entries past len are ignored; for example, "1,2,3,4,5" with len 4 keeps
                    // 1,2,3,4.
                    regs[i] = Util.ToInt16(reginfos[i]);
                }
                else
                {
                    regs[i] = 0;
                }
            }
            return regs;
        }
        /// <summary>
        /// Returns four analog channels aliased reg1..reg4, chosen by selstr, plus the digital
        /// columns, thinned like GetAllInfos.
        /// </summary>
        public List<sys_EquipSelectInfoModel> SelectInfos(String sn, String selstr, String begin, String end, int limitbegin, int limitnum)
        {

            List<sys_EquipSelectInfoModel> devs = new List<sys_EquipSelectInfoModel>();
            // A null selstr is replaced with an empty string before parsing, so it goes through
            // Split rather than the null return in GetRegs.
            if (selstr == null)
            {
                selstr = "";
            }
            // Exactly four channel numbers are taken, one for each alias reg1 to reg4. Extra
            // entries in selstr are ignored.
            int[] regs = GetRegs(selstr, 4);
            StringBuilder sbsel = new StringBuilder();
            int i;
            for (i = 0; i < regs.Length; i++)
            {
                // Only channels 1..32 exist; any other value falls back to channel i+1, so "0,5"
                // selects regai1 and regai5.
                if (regs[i] > 0 && regs[i] <= 32)
                {
                    // Column names come only from checked integers, never from raw text, so
                    // nothing needs escaping here.
                    sbsel.Append($" regai{regs[i]} AS reg{i+1},");
                }
                else
                {
                    // The same channel can be chosen more than once. For example, "3,3" gives
                    // regai3 AS reg1 and regai3 AS reg2, followed by regai3 AS reg3 and regai4 AS
                    // reg4.
                    sbsel.Append($" regai{i+1} AS reg{i+1},");
                }
            }
            // The trailing comma from the last alias is followed by ID, which closes the column
            // list. The full selection ends up as " regaiA AS reg1, ... regaiD AS
            // reg4,ID,regdi1,...,DOTime ".
            sbsel.Append("ID,regdi1,regdi2,regdi3,regdi4,regdo1,regdo2,regdo3,regdo4,AITime,DITime,DOTime ");


            using (CDB2Help h = new CDB2Help())
            {

                // limitbegin is not used; the whole range is fetched and then thinned in memory.
                DataTable dt = h.SelectDataTableExec("equip_history", sbsel.ToString(),
                     $"SN='{SqlText.Escape(sn)}' AND AITime BETWEEN '{SqlText.Escape(begin)}' AND '{SqlText.Escape(end)}' ORDER BY AITime",
                     null);
                // A null table gives an empty list.
                if (dt == null)
                {
                    return devs;
                }
                // There is no LIMIT in this query, so the row count can far exceed limitnum. In
                // that case every row in the range is read and then thinned.
                if (dt.Rows.Count < limitnum)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipSelectInfoModel model = new sys_EquipSelectInfoModel();
                        model.ReadDataRow(dr);
                        devs.Add(model);
                    }
                }
                else
                {
                    sys_EquipSelectInfoModel firstmodel = new sys_EquipSelectInfoModel();
                    sys_EquipSelectInfoModel lastmodel = new sys_EquipSelectInfoModel();
                    firstmodel.ReadDataRow(dt.Rows[0]);
                    lastmodel.ReadDataRow(dt.Rows[dt.Rows.Count - 1]);
                    devs.Add(firstmodel);
                    // The step is worked out the same way as in GetAllInfos: the span in seconds
                    // between the first and last rows, divided by limitnum and truncated to whole
                    // seconds.
                    int timejiange = (int)((Convert.ToDateTime(lastmodel.Time) - Convert.ToDateTime(firstmodel.Time)).TotalSeconds / limitnum);
                    DateTime now = DateTime.Now;
                    DateTime nexttime = Util.ToDateTime(firstmodel.Time);
                    DateTime tbegin = Util.ToDateTime(begin);
                    DateTime tend = Util.ToDateTime(end);
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipSelectInfoModel model = new sys_EquipSelectInfoModel();
                        model.ReadDataRow(dr);
                        now = Util.ToDateTime(model.Time);
                        // Rows exactly at begin are left out and rows exactly at end are kept, as
                        // in GetAllInfos.
                        if (now > tbegin && now <= tend)
                        {
                            if (nexttime.AddSeconds(timejiange) <= now)
                            {
                                // The anchor moves to each kept row, so the spacing is counted
                                // from the last kept point.
                                nexttime = now;
                                devs.Add(model);
                            }
                        }
                    }
                }
            }
            return devs;
        }
        /// <summary>
        /// Thins digital in/out history but also keeps any row that DIDOChanged matches against the
        /// last kept row, so state changes are not lost between time steps.
        /// </summary>
        public List<sys_EquipSelectInfoModel> SelectDIDOInfos(String sn, String strdi,String strdo, String begin, String end, int limitbegin, int limitnum)
        {
            List<sys_EquipSelectInfoModel> devs = new List<sys_EquipSelectInfoModel>();
            // These are the DI and DO register numbers handed to DIDOChanged. A null or short list
            // gives zeros in the missing slots.
            int[] regs = GetRegs(strdi, 4);
            int[] regsdo = GetRegs(strdo, 4);

            StringBuilder sbsel = new StringBuilder();

            // Only digital columns, ID and the DI and DO times are selected. No analog columns are
            // read, which is why the rows are read with ReadDIDODataRow throughout this method.
            sbsel.Append("ID,regdi1,regdi2,regdi3,regdi4,regdo1,regdo2,regdo3,regdo4,DITime,DOTime ");


            using (CDB2Help h = new CDB2Help())
            {

                // Filters on DITime but orders by DOTime, so the rows are in DOTime order.
                DataTable dt = h.SelectDataTableExec("equip_history", sbsel.ToString(),
                     $"SN='{SqlText.Escape(sn)}' AND DITime BETWEEN '{SqlText.Escape(begin)}' AND '{SqlText.Escape(end)}' ORDER BY DOTime",
                     null);
                if (dt == null)
                {
                    return devs;
                }
                // The count test is the same as in the other chart queries. Again there is no
                // LIMIT, so the whole DITime range is loaded first.
                if (dt.Rows.Count < limitnum)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipSelectInfoModel model = new sys_EquipSelectInfoModel();
                        model.ReadDIDODataRow(dr);
                        devs.Add(model);
                    }
                }
                else
                {
                    sys_EquipSelectInfoModel firstmodel = new sys_EquipSelectInfoModel();
                    sys_EquipSelectInfoModel lastmodel = new sys_EquipSelectInfoModel();
                    firstmodel.ReadDIDODataRow(dt.Rows[0]);
                    lastmodel.ReadDIDODataRow(dt.Rows[dt.Rows.Count - 1]);
                    devs.Add(firstmodel);
                    // The time step is computed from the first and last rows in DOTime order, the
                    // same way as in SelectInfos.
                    int timejiange = (int)((Convert.ToDateTime(lastmodel.Time) - Convert.ToDateTime(firstmodel.Time)).TotalSeconds / limitnum);
                    // This start value is replaced by each row's time before it is ever compared.
                    DateTime now = DateTime.Now.AddYears(-10);
                    DateTime nexttime = Util.ToDateTime(firstmodel.Time);
                    DateTime tbegin = Util.ToDateTime(begin);
                    DateTime tend = Util.ToDateTime(end);
                    // Rows are compared against the last kept row, not the previous row read.
                    sys_EquipSelectInfoModel lastkept = firstmodel;
                    foreach (DataRow dr in dt.Rows)
                    {
                        sys_EquipSelectInfoModel model = new sys_EquipSelectInfoModel();
                        model.ReadDIDODataRow(dr);
                        now = Util.ToDateTime(model.Time);
                        if (now > tbegin && now <= tend)
                        {
                            // Either the time step has passed or DIDOChanged matches for the
                            // selected DI/DO registers.
                            if (nexttime.AddSeconds(timejiange) <= now || model.DIDOChanged(lastkept, regs, regsdo) )
                            {
                                // When a row is kept, for time or for a change, both the time
                                // anchor and the comparison base move to it. For example, with a
                                // 60 s step and a row kept at 10:00:00, a change at 10:00:05 is
                                // kept, and the next time-based keep needs 10:01:05 or later.
                                nexttime = now;
                                lastkept = model;
                                devs.Add(model);
                            }
                        }
                    }
                }
            }
            // The list holds firstmodel followed by the kept rows in DOTime order.
            return devs;
        }
    }
}
