/*
 * Plain holder of license data with no logic: a code, three integer fields named ios, win and ipc
 * that default to 0, an expiry date and a features map that stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace FENMEBEX.Common
{
	public class EMAuth
	{
		public string code;//授权序列码(默认 客户唯一码)
		public int ios = 0;
		public int win = 0;
		public int ipc = 0;
		/** <summary>
		  * 授权到期日
		  * </summary>
		  */
		private DateTime exdateTime;
		public DateTime exdate
		{
			get { return exdateTime; }
			set { exdateTime = value; }
		}
		/** <summary>
		  * 有效功能清单
		  * </summary>
		  */
		public Dictionary<string, int> features;

		public EMAuth()
		{

		}
	}


}
