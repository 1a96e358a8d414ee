using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Common.BusinessCore;
using CYVEREL.DRAVOMEX.Common.Model;
using CYVEREL.DRAVOMEX.Model;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class SCRY_Form : UserControl
    {
        /// <summary>
        /// 根据散户出台家数进行自动过滤当前记录，居民户籍人口表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dwwhere"></param>
        /// <returns></returns>
        public List<NB_RYXX> GetListOfCYTJ(List<NB_RYXX> list, string dwwhere = "")
        {
            List<NB_RYXX> eList = new List<NB_RYXX>();

            //获取采伐一户
            list.ForEach(p => p.SFCY = "0");//初始化默认采伐
            List<NB_RYXX> sfcyList = list.Where(p => p.JMZS == "1").ToList();
            eList.AddRange(sfcyList);
            //一户一主农户2025年新的采伐逻辑
            //1.年龄>=14或完全民事行为能力人  status=0
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && (p.BGQZT == "1" || p.BGQZT == "2" || p.BGQZT == "8")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //2.男10天以上  8天以上
            //6.与当前户主关系不为户主、配偶的因重婚合法配偶及非婚生子女
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && p.NGSC >= 168 && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" &&p.JZFBZ != "2" && p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //3.女8天以上
            //7.与当前户主关系不为户主、配偶的因重婚合法配偶及全非婚生子女
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && p.NGSC >= 96 && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" &&p.JZFBZ != "2" && p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //7 要获取性别为男的
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 96 && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2"  && p.XB=="1" && (p.GXMC == "全非婚生子女" || p.GXMC == "全重婚生子女")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //4.家庭人口户籍人口6个月以上  5个月以上
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2"&&p.BGQZT != "8" && (p.NGSC >= 72&&p.NGSC<96) && (p.GXMC == "户主" || p.GXMC == "配偶" || p.JZFBZ == "1" ||p.JZFBZ == "2")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //5.无自理能力人
            //8.与当前户主关系不为户主、配偶的因重婚合法配偶及全非婚生子女
            //8 要获取性别为男的
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && (p.NGSC < 72 && p.NGSC >= 0) && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2" && p.XB=="1" && (p.GXMC == "全非婚生子女" || p.GXMC == "全重婚生子女")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            List<string> spzdms = list.Select(s => s.SPZDM).ToList();
            string aa = string.Empty;
            foreach (string spzdm in spzdms)
            {
                aa += "'" + spzdm + "'" + ",";
            }
            if (list.Count > 0)
            {
                //增加特殊家庭指定人员默认参与出台勾选
                aa = aa.Substring(0, aa.Length - 1);
                List<string> rybms = new List<string>();
                string sql = "select * from cytjx where xzqhdm = '" + CurLCXX.TJND + "' and ztxm='" + CurLCXX.TJND + "'";
                DataSet cXObj = DbHelper.Query(sql);
                if (null != cXObj && cXObj.Tables.Count > 0)
                {
                    DataTable dt = cXObj.Tables[0];
                    rybms = new List<string>();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            rybms.Add(dt.Rows[i]["rybm"].ToString());
                        }
                        if (rybms != null && rybms.Count > 0)
                        {
                            sfcyList = list.Where(p => rybms.Contains(p.RYBM)).ToList();
                            eList.AddRange(sfcyList);
                            sfcyList.ForEach(p => p.SFCY = "1");
                        }
                    }
                }
                string gssj = CurLCXX.ZZRJZCQH.StartsWith("ZZRJZCQH_PREFIX") ? "2024-08-08" : "2025-09-05";
                string sql2 = "select * from cytjx where xzqhdm = '" + CurLCXX.TJND + "' and xzqhdm = '" + CurLCXX.TJND + "' and xzqhdm = '" + CurLCXX.TJND + "' and lx is null and  gssj >='" + gssj + "'";

                DataSet cXObj2 = DbHelper.Query(sql2);
                if (null != cXObj2 && cXObj2.Tables.Count > 0)
                {
                    DataTable ds = cXObj2.Tables[0];
                    rybms = new List<string>();
                    if (ds != null && ds.Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Rows.Count; i++)
                        {
                            string objName = ds.Rows[i]["rybm"].ToString();
                            rybms.Add(ds.Rows[i]["rybm"].ToString());
                        }
                    }
                    if (rybms != null && rybms.Count > 0)
                    {
                        sfcyList = list.Where(p => rybms.Contains(p.RYBM)).ToList();
                        eList.AddRange(sfcyList);
                        sfcyList.ForEach(p => p.SFCY = "1");
                    }
                }
            }

            //省内入户采草户
            List<NB_RYXX> lsNYXX = list.Where(p => p.YHCJ == "1").ToList();
            sfcyList = lsNYXX.Where(p => p.DZXX == "7" && p.BGQZT == "8").ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.DZXX=="7" && p.BGQZT == "1"&& p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县").ToList();//省内入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.DZXX == "7" && p.BGQZT == "2"&& p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县"&& p.XZQY != "空").ToList();//省内入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            sfcyList = lsNYXX.Where(p => p.BGQZT == "8" && p.HZXM.Length > 0).ToList();//入户信息中已经标记再婚合法配偶的
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            //添加与户主结婚证信息的人员参与出台 20200922
            sfcyList = lsNYXX.Where(p => p.BGQZT == "1" && p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县"  && p.XZQY != "户主与配偶同村").ToList();//省外入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.BGQZT == "2" && p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县" && p.XZQY != "户主与配偶同村"  && p.XZQY != "空").ToList();//省外入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            //年龄大于0（去掉0岁） 201904修改为1岁改为14周岁
            List<NB_RYXX> listNl = list.Where(p => p.NGSC >= CurLCXX.CYJSXZ).ToList();
            //户籍在外6个月以上 或 无自理能力 状态为空
            List<NB_RYXX> lstzt = listNl.Where(p => p.NGSC >= 168 && (p.BGQZT == "" || p.BGQZT == null)).ToList();
            eList.AddRange(lstzt);
            lstzt.ForEach(p => p.SFCY = "1");
            lstzt = listNl.Where(p => p.NGSC < CurLCXX.LCQTSQX && (p.BGQZT == "" || p.BGQZT == null)).ToList();
            eList.AddRange(lstzt);
            lstzt.ForEach(p => p.SFCY = "1");

            //户籍在外6个月以上 或 无自理能力 状态为 户主 或 户主与配偶同村
            List<NB_RYXX> lstztlx = listNl.Where(p => p.NGSC >= 168 && p.GXMC != "配偶" && (p.BGQZT == "1" || p.BGQZT == "2")).ToList();
            eList.AddRange(lstztlx);
            lstztlx.ForEach(p => p.SFCY = "1");
            lstztlx = listNl.Where(p => p.NGSC < 168 && p.NGSC >= CurLCXX.LCQTSQX && p.GXMC != "配偶" && (p.BGQZT == "1" || p.BGQZT == "2")).ToList();
            eList.AddRange(lstztlx);
            lstztlx.ForEach(p => p.SFCY = "1");

            List<NB_RYXX> m2 = listNl.Where(p => p.YHCJ == "1" && p.HCZD == "1" && p.SFCY == "0" && p.JMZS != "1"
            && p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 72
            && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2" &&
            p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            eList.AddRange(m2);
            m2.ForEach(p=>p.SFCY="1");

            List<NB_RYXX> m4 = listNl.Where(p=>p.YHCJ=="1"&&p.SFCY=="0"&&p.JZZT=="1"
            &&p.NGSC<72&&p.NGSC>=0&&p.GXMC=="户主").ToList();
            eList.AddRange(m4);
            m4.ForEach(p=>p.SFCY="1");

            List<NB_RYXX> m3 = listNl.Where(p => p.YHCJ == "1" && p.HCZD == "1" && p.SFCY == "0" && p.JMZS != "1" &&
                    p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 72 && p.GXMC != "户主" &&
                    p.GXMC != "配偶" &&p.JZFBZ!="1"&&p.JZFBZ!="2"&&p.XB=="1").ToList();
            eList.AddRange(m3);
            m3.ForEach(p => p.SFCY = "1");

            m3 = listNl.Where(p => (p.BGQZT == "1" || p.BGQZT == "2") && p.SFCY == "0").ToList();
            eList.AddRange(m3);
            m3.ForEach(p => p.SFCY = "1");

            eList = eList.Distinct().ToList();

            eList.ForEach(p => p.SFCY = "1");

            return eList;
        }
    }
}
