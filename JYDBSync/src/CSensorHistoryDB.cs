/*
 * Reads a sensor's stored history between two times and turns it into time-stamped values.
 * RqHistory dispatches on sensor mode. DO and DI sensors take one bit from a register column that
 * packs eight addresses. Other sensors read an analog column, drop marked rows, group readings by
 * time gaps and emit one trimmed average per group. Rows that fail to convert are skipped
 * silently.
 */
using JYDAL;
using JYModel;
using JYModel.Custom;
using JYModel.Sensor;
using JYModel.Station;
using JYUtil.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JYDBSync
{
    public class CSensorHistoryDB
    {
		public List<CSensorHistory> RqHistory(sys_SensorInfoModel model, DateTime begintime, DateTime endtime,int dlysec)
		{
			if (model.fSensorMode == (int)SensorMode.DO)
			{
				return this.RqDOHistory(model, begintime, endtime, dlysec);
			}
			else if (model.fSensorMode == (int)SensorMode.DI)
			{
				return this.RqDIHistory(model, begintime, endtime, dlysec);
			}
			else
			{
				return this.RqAIHistory(model, begintime, endtime, dlysec);
			}
		}
		private List<CSensorHistory> RqDOHistory(sys_SensorInfoModel model, DateTime begintime, DateTime endtime, int dlysec)
		{
			string inputcolumn = "regdo1";
			if (model.fSensorAddr < 32)
			{
				// Eight addresses share a column. Address 13 gives 13 >> 3 = 1, so regdo2, and bit
				// 13 & 7 = 5. Addresses of 32 and above fall back to regdo1.
				inputcolumn = string.Format("regdo{0}", (model.fSensorAddr >> 3) + 1);
			}
			DataTable dt = new sys_EquipHistoryServices().GetHistoryDataTabel(string.Format("{0} as reg,DOTime as time", inputcolumn), model.fLinkInfo, true, begintime, endtime);

			List<CSensorHistory> list = new List<CSensorHistory>();
			if (dt == null)
			{
				return list;
			}
			int index = model.fSensorAddr & 7;
			foreach (DataRow row in dt.Rows)
			{
				try
				{
					// The masked bit is reduced to 0 or 1, so each row yields one on/off sample at
					// its own time.
					list.Add(new CSensorHistory(Util.ToDateTime(row["time"]), ((Util.ToInt16(row["reg"], 0) & (1 << index)) == 0) ? 0 : 1));
				}
				catch (Exception e)
				{
				}
			}
			return list;
		}
		private List<CSensorHistory> RqDIHistory(sys_SensorInfoModel model, DateTime begintime, DateTime endtime, int dlysec)
		{
			string inputcolumn = "regdi1";
			if (model.fSensorAddr < 32)
			{
				inputcolumn = string.Format("regdi{0}", (model.fSensorAddr >> 3) + 1);
			}
			DataTable dt = new sys_EquipHistoryServices().GetHistoryDataTabel(string.Format("{0} as reg,DITime as time", inputcolumn), model.fLinkInfo, true, begintime, endtime, "DITime");

			List<CSensorHistory> list = new List<CSensorHistory>();
			if (dt == null)
			{
				return list;
			}
			int index = model.fSensorAddr & 7;
			foreach (DataRow row in dt.Rows)
			{
				try
				{
					list.Add(new CSensorHistory(Util.ToDateTime(row["time"]), ((Util.ToInt16(row["reg"], 0) & (1 << index)) == 0) ? 0 : 1));
				}
				catch (Exception e)
				{
				}
			}
			return list;
		}
		/// <summary>
		/// Returns a trimmed mean and sorts the caller's list in place. With 12 values, num = 12 /
		/// 5 = 2, so indices 2 to 9 are averaged and the two lowest and two highest are dropped.
		/// Below 10 values, all of them are averaged.
		/// </summary>
		private double getavgcenter(List<double> valtemp)
		{
			if (valtemp.Count < 10)
			{
				return valtemp.Average();
			}
			valtemp.Sort();
			int num = valtemp.Count / 5;
			List<double> list = new List<double>();
			for (int i = num; i < valtemp.Count - num; i++)
			{
				list.Add(valtemp[i]);
			}
			return list.Average();
		}
		private List<CSensorHistory> RqAIHistory(sys_SensorInfoModel model, DateTime begintime, DateTime endtime, int dlysec)
		{
			string inputcolumn = "regai1";
			if (model.fSensorAddr < 32)
			{
				// Analog sensors use one column per address, so address 4 reads regai5.
				inputcolumn = string.Format("regai{0}", model.fSensorAddr + 1);
			}
			DataTable dt = new sys_EquipHistoryServices().GetHistoryDataTabel(string.Format("{0} as reg,AITime as time,regai1 as reg1,regai2 as reg2,regai3 as reg3", inputcolumn), model.fLinkInfo, false, begintime, endtime);
			List<CSensorHistory> list = new List<CSensorHistory>();
			if (dt == null)
			{
				return list;
			}
			if (dt.Rows.Count == 0)
			{
				return list;
			}
			// Grouping starts from the first row's time, even if that row is later filtered out.
			DateTime timepre = Util.ToDateTime(dt.Rows[0]["time"]);
			List<double> valtemp = new List<double>();
			foreach (DataRow row in dt.Rows)
			{
				try
				{
					double regv = Util.ToDouble(row["reg"], 0);
					double regvst1 = Util.ToDouble(row["reg1"], 0);
					double regvst2 = Util.ToDouble(row["reg2"], 0);
					double regvst3 = Util.ToDouble(row["reg3"], 0);
					DateTime time = Util.ToDateTime(row["time"]);
					int tagv = (int)regv;
					// Skips rows where all four registers read zero, and rows whose value
					// truncates to 22222 or -327.
					if (((regv != 0) || (regvst1 != 0) || (regvst2 != 0) || (regvst3 != 0)) && tagv != 22222 && tagv != -327)
					{
						// Rows stamped later than the current clock are ignored.
						if (time < DateTime.Now)
						{
							// A gap over dlysec seconds closes the current group. Its average is
							// stamped with the group's own start time.
							if (timepre.AddSeconds(dlysec) < time)
							{
								if (valtemp.Count > 0)
								{
									// The trimmed average is scaled by the model before it is
									// stored.
									double v = model.MathAIValue(getavgcenter(valtemp));
									list.Add(new CSensorHistory(timepre, v));
								}
								valtemp = new List<double>();
								timepre = time;
								valtemp.Add(regv);
							}
							else
							{
								valtemp.Add(regv);
							}
						}
					}
				}
				catch (Exception e)
				{
				}
			}
			// Flushes the last open group, which the loop never closes.
			if (valtemp.Count > 0)
			{
				list.Add(new CSensorHistory(timepre, model.MathAIValue(getavgcenter(valtemp))));
			}
			return list;
		}
	}
}
