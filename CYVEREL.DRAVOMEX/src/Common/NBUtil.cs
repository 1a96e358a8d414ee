/*
 * Turns SQL Server report templates into runnable queries: tokens such as @TJND@ or @dwWhere@ are
 * replaced, string.Format slots get the statistics year, period, unit list, allowance column names
 * and DSFDD filters, and the text then goes to GetReport or DbHelper.Query. The instance
 * properties TJND, DQQH and DWBM, the static isVIP flag and BusinessCore settings decide which
 * rows a query sees. GetReport23, 24_28, 4_11, 29 and 31 return null when TJND is empty. temp_RS
 * caches average headcounts per instance. GetJT builds allowance formula strings, JSNNLQGZKSJSSJ
 * derives a person's start and end month in the year, and NumberToChinese writes integers as
 * Chinese numerals.
 */
using CYVEREL.CommonDAL;
using CYVEREL.Model;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.Config;
using CYVEREL.DRAVOMEX.Control;
using CYVEREL.DRAVOMEX.DAL;
using CYVEREL.DRAVOMEX.Model;
using NB_DWXX = CYVEREL.DRAVOMEX.DAL.NB_DWXX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.Common
{
    public partial class NBUtil
    {
        /// <summary>
        /// 是否是VIP（vip用户可看全部报表）
        /// </summary>
        public static bool isVIP;
        /// <summary>
        /// 地区区号
        /// </summary>
        public string DQQH { get; set; }
        /// <summary>
        /// 统计年度
        /// </summary>
        public string TJND { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string DWBM { get; set; }

        /// <summary>
        /// sheet所在索引
        /// </summary>
        public int SheetIndex { get; set; }
        /// <summary>
        /// sheet名称
        /// </summary>
        public string SheetName { get; set; }
        /// <summary>
        /// 报表进度
        /// </summary>
        public Progress Progress { get; set; }

        /// <summary>
        /// 平均人数缓存
        /// </summary>
        private Dictionary<string, int> temp_RS;

        /// <summary>
        /// Each instance gets its own empty headcount cache, so averages cached by GetZGNPJRS_SY
        /// and the other average-count methods live only as long as this NBUtil object.
        /// </summary>
        public NBUtil()
        {
            temp_RS = new Dictionary<string, int>();
        }

        protected const string sql23_1 = @"select a.*,b.JFXS 
		into #tempRY
		from dbo.NB_RYXX as a inner join NB_DWXX as b on a.DWBM=b.DWBM
		and a.SFCYTJ=1  and b.SSQY='@SSQY@'
            and b.DWBM in(@DWBM@) 		
            and a.RYGLFS='2001' and a.DQZWBM like '2%' AND a.DWXX_ID=b.ID
            AND a.TJND='@TJND@' AND a.TJKJ='@TJKJ@';
            select a.*,b.JFXS 
		            into #tempRYGZ
		            from dbo.NB_RYXX as a inner join NB_DWXX as b on a.DWBM=b.DWBM
		            @RY_Filter@  and b.SSQY='@SSQY@'
                        and b.DWBM in(@DWBM@) 		
                        and a.RYGLFS='2001' and a.DQZWBM like '2%' AND a.DWXX_ID=b.ID
            AND a.TJND='@TJND@' AND a.TJKJ='@TJKJ@' ;";

        public string RY_Filter
        {
            get
            {
                var filter = "";
                if (BusinessCore.CurLCXX.BY1 == "1"/*上半年报表*/)
                {
                    filter = " and	(ZGBM!='899999')";
                }
                return filter;
            }
        }
        protected const string sql23_3 = @"
select HYBM,HYMC
      /*单位个数*/
      ,(
	      select count(distinct DWBM) 
          from #tempRY q
          where q.SSHY=HYBM 
                
	   ) DWGS
	  ,0 HJ1      
      /*职工年末人数 行政类*/
      ,(
          select count(0) 
          from #tempRY q 
          inner join NB_DWXX as b on q.DWXX_ID=b.ID
          where q.SSHY =hy.HYBM   
                and b.BY2='1' @RYZT@
               
      ) GYL_XZL
      /*职工年末正式职工人数 公益一类*/
      ,(
          select count(0) 
          from #tempRY q
          inner join NB_DWXX as b on q.DWXX_ID=b.ID
          where q.SSHY =hy.HYBM   
                and b.BY2='2' @RYZT@
                
      ) GYL_GYYL
      /*职工年末人数  公益二类*/
      ,(
          select count(0) 
          from #tempRY q
          inner join NB_DWXX as b on q.DWXX_ID=b.ID
          where q.SSHY =hy.HYBM   
                and b.BY2='3' @RYZT@
                  
      ) GYL_GYEL      
      /*职工年末正式职工人数  经营类*/
      ,(
          select count(0) 
          from #tempRY q
          inner join NB_DWXX as b on q.DWXX_ID=b.ID
          where q.SSHY =hy.HYBM   
                and b.BY2='4' @RYZT@
                    
      ) GYL_JYL      
      /*职工年末人数  暂未明确类*/
      ,(
          select count(0) 
          from #tempRY q
          inner join NB_DWXX as b on q.DWXX_ID=b.ID
          where q.SSHY =hy.HYBM   
                and b.BY2='5' @RYZT@
                 
      ) GYL_XZLZWMQL
      /*职工年平均人数*/
	  ,(
			  select cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))
			  from #tempRYGZ q
              where q.SSHY =hy.HYBM   
	  ) NPJRS
	  ,0 HJ2
      /*小计*/
      ,0 HJ3XJ
	  /*岗位工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(ZWGWGZ)/1000,0) as INT) , 0) 
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) GWGZ
      /*薪级工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(XJGZ)/1000,0) as INT)  , 0)
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) XJGZ
      /*绩效工资 JT90*/
      ,(
          select ISNULL(CAST(ROUND(sum({0})/1000,0) as INT) , 0) 
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) JXGZ
      /*国家统一的津贴补贴*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT91)/1000,0) as INT)  , 0)
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) GJTYJT     
      /*改革性补贴JT94*/
      ,(
          select ISNULL(CAST(ROUND(sum({1})/1000,0) as INT)  , 0)
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) GGXBT
      /*九三工改保留*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT100)/1000,0) as INT)  , 0)
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) JSGGBL
      /*其他津贴补贴JT97*/
      ,(
          select ISNULL(CAST(ROUND(sum({3})/1000,0) as INT)  , 0)
          from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) QTJT 
    ,0 GZZE1
    ,0 GZZE2
    /*其它符合规定的单列绩效工资总额JT71*/
      ,(
		  select ISNULL(CAST(ROUND(sum({2})/1000,0) as INT) , 0) 
		  from #tempRYGZ q
          where q.SSHY =hy.HYBM   
      ) GZZE3
from GZ_ZD_HY as hy;";
        protected const string sql24_28_1 = @"select a.*,b.JFXS
		into #tempRY
		from dbo.NB_RYXX as a inner join NB_DWXX as b on a.DWBM=b.DWBM
		and a.SFCYTJ=1  and b.SSQY='@SSQY@' 
            @dwWhere@ 		
            and a.RYGLFS='2001' and a.DQZWBM like '2%' AND a.DWXX_ID=b.ID AND a.TJND='@TJND@' AND a.TJKJ='@TJKJ@';
select a.*,b.JFXS
		into #tempRYGZ
		from dbo.NB_RYXX as a inner join NB_DWXX as b on a.DWBM=b.DWBM
		@RY_Filter@  and b.SSQY='@SSQY@' 
            @dwWhere@ 		
            and a.RYGLFS='2001' and a.DQZWBM like '2%' AND a.DWXX_ID=b.ID AND a.TJND='@TJND@' AND a.TJKJ='@TJKJ@';

";

        /// <summary>
        /// Gives one row per position in GZ_BZ_SYGW, matched to people by DQZWBM = ZWDYBM and GWDJ
        /// = GW. Three fixed probation rows with GW 0 and ZWDYBM 210098, 220098 and 230098 follow,
        /// and these match on DQZWBM alone. DWGS has no where clause, so every row repeats the
        /// count of distinct units in #tempRY. In the probation part GZZE3 still also requires GWDJ
        /// = GW, that is GWDJ = 0.
        /// </summary>
        protected const string sql24_28_3 = @"
select SFBM,GW,ZWDYBM
      /*单位个数*/
      ,(
	      select count(distinct DWBM) 
          from #tempRY q
          
	   ) DWGS      
      /*职工年末人数*/
      ,(
          select count(0) 
          from #tempRY q
          where  q.DQZWBM=ZWDYBM 
                and q.GWDJ=GW  @RYZT@
      ) NMRS      
      /*职工年平均人数*/
	  ,(
			  select cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))
			  from #tempRYGZ q
              where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
	  ) NPJRS
      ,0 HJ1
      ,0 HJ2
	  /*岗位工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(ZWGWGZ)/1000,0) as INT) , 0)  
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) GWGZ
      /*薪级工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(XJGZ)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) XJGZ
      /*绩效工资JT90*/
      ,(
          select ISNULL(CAST(ROUND(sum({0})/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) JXGZ
      /*国家统一的津贴补贴*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT91)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) GJTYJT     
      /*改革性补贴JT94*/
      ,(
          select ISNULL(CAST(ROUND(sum({1})/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) ZCXBT
      /*九三工改保留*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT100)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
                and q.GWDJ=GW
      ) JSGGBL
      /*其他津贴补贴JT97*/
      ,(
		  select ISNULL(CAST(ROUND(sum({3})/1000,0) as INT) , 0) 
		  from #tempRYGZ q
          where q.DQZWBM=ZWDYBM and q.GWDJ=GW
      ) QTJT 
    ,0 GZZE1
    ,0 GZZE2
    /*其它符合规定的单列绩效工资总额JT71*/
      ,(
		  select ISNULL(CAST(ROUND(sum({2})/1000,0) as INT) , 0) 
		  from #tempRYGZ q
          where q.DQZWBM=ZWDYBM and q.GWDJ=GW
      ) GZZE3
from GZ_BZ_SYGW

union all

/*试用期*/
select SFBM,GW,ZWDYBM
      /*单位个数*/
      ,(
	      select count(distinct DWBM) 
          from #tempRY q
          
	   ) DWGS      
      /*职工年末人数*/
      ,(
          select count(0) 
          from #tempRY q
          where q.DQZWBM=ZWDYBM @RYZT@
      ) NMRS      
      /*职工年平均人数*/
	  ,(
	     
			  select cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))
			  from #tempRYGZ q
              where q.DQZWBM=ZWDYBM
          	 
	  ) NPJRS
      ,0 HJ1
      ,0 HJ2
	  /*岗位工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(ZWGWGZ)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) GWGZ
      /*薪级工资*/
      ,(
          select ISNULL(CAST(ROUND(sum(XJGZ)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) XJGZ
      /*绩效工资JT90*/
      ,(
          select ISNULL(CAST(ROUND(sum({0})/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) JXGZ
      /*国家统一的津贴补贴*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT91)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) GJTYJT   
      /*改革性补贴JT94*/
      ,(
          select ISNULL(CAST(ROUND(sum({1})/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) ZCXBT
      /*九三工改保留*/
      ,(
          select ISNULL(CAST(ROUND(sum(JT100)/1000,0) as INT)  , 0) 
          from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) JSGGBL
      /*其他津贴补贴*/
      ,(
		  select ISNULL(CAST(ROUND(sum({3})/1000,0) as INT) , 0) 
		  from #tempRYGZ q
          where q.DQZWBM=ZWDYBM
      ) QTJT 
    ,0 GZZE1
    ,0 GZZE2
    /*其它符合规定的单列绩效工资总额JT71*/
      ,(
		  select ISNULL(CAST(ROUND(sum({2})/1000,0) as INT) , 0) 
		  from #tempRYGZ q
          where q.DQZWBM=ZWDYBM and q.GWDJ=GW
      ) GZZE3
from (
   select '21' SFBM,0 GW,'事业职员试用期' GWMC,'210098' ZWDYBM
   union all
   select '22' SFBM,0 GW,'专业技术人员试用期' GWMC,'220098' ZWDYBM
   union all
   select '23' SFBM,0 GW,'事业工人试用期' GWMC,'230098' ZWDYBM
) s;";
        protected const string sql31 = @"
select SFBM,GW,GWMC,ZWDYBM,ZXRZNX,ZDRZNX
into #tempZW
from GZ_BZ_SYGW z1
cross join (
    select 0 ZXRZNX,6 ZDRZNX
    union all
    select 6 ZXRZNX,11 ZDRZNX
    union all
    select 11 ZXRZNX,16 ZDRZNX
    union all
    select 16 ZXRZNX,200 ZDRZNX
) z2  
where z1.SFBM in(@SFBM@);

select a.*,right(a.DQZWBM,2) HLW
		into #tempRYXX
		from dbo.NB_RYXX as a inner join NB_DWXX as b on a.DWBM=b.DWBM
		where a.SFCYTJ=1 @dwWhere@ and b.SSQY='@SSQY@'
		and a.RYGLFS='2001' and a.GZSFBM in(@SFBM@) AND a.DWXX_ID=b.ID
         AND a.TJND='@TJND@' AND a.TJKJ='@TJKJ@'  and (a.RYZT in('01','02')  or (a.RYZT!='01' and a.RYZT!='02' and  a.JSSJ='@TJND@12')) ;
select ZWDYBM,GW,ZXRZNX,ZDRZNX
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL<6
	 ) WNJYX
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=6 and GL<11
	 ) LZSN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=11 and GL<16
	 ) SYZSWN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=16 and GL<21
	 ) SLZESN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=21 and GL<26
	 ) ESYZESWN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=26 and GL<31
	 ) ESLZSSN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=31 and GL<36
	 ) SSYZSSWN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=36 and GL<41
	 ) SSLZSSN
	,(select count(0) 
	  from #tempRYXX
	  where DQZWBM=ZWDYBM
	    and GWDJ=GW
	    and DQSYGWRZNX>=ZXRZNX and DQSYGWRZNX<ZDRZNX 
	    and GL>=41
	 ) SSYNJYS
from #tempZW

union all

/*试用期*/
select '098',0,0,0
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL<6
	 ) WNJYX
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=6 and GL<11
	 ) LZSN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=11 and GL<16
	 ) SYZSWN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=16 and GL<21
	 ) SLZESN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=21 and GL<26
	 ) ESYZESWN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=26 and GL<31
	 ) ESLZSSN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=31 and GL<36
	 ) SSYZSSWN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=36 and GL<41
	 ) SSLZSSN
	,(select count(0) 
	  from #tempRYXX
	  where GZSFBM in(@SFBM@)
            and HLW='98'
            and GL>=41
	 ) SSYNJYS;";

        #region 取机关基本养老保险缴费工资

        /// <summary>
        /// 取机关基本养老保险缴费工资
        /// </summary>
        /// <param name="filterSqls">过滤条件</param>
        /// <returns></returns>
        public DataTable GetReport02_07(List<string> filterSqls, bool isYT = false)
        {
            // isYT switches to the sql_yTong template of NewReport2_7; both templates then get the
            // same substitutions.
            string sql = NewReport2_7.sql;
            if (isYT)
            {
                sql = NewReport2_7.sql_yTong;
            }

            // @RYZT@ becomes a unit BY2 category 1 to 5 condition plus a year condition on the
            // person row. That year is this instance's TJND, not the BusinessCore.CurLCXX.TJND
            // used for slot {1}.
            sql = sql.Replace("@RY_Filter@", RY_Filter)
                     .Replace("@RYZT@", " and b.BY2 in('1','2','3','4','5') AND a.TJND='" + TJND + "'");

            // Slot {0} is the unit filter, built from BBSC_DWBMS joined with commas as they are.
            // {1} and {2} are the year and period, and {3} to {6} are the allowance column
            // settings. {7} is the year-end bonus column chosen by TJNZJ_NZJLB, and {8} and {9}
            // are the DSFDD filter, empty for VIP users. Format throws a FormatException if the
            // template has an unescaped brace or a slot above {9}.
            sql = string.Format(sql,
            " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
                BusinessCore.CurLCXX.TJND,
                BusinessCore.CurLCXX.TJKJ,
                BusinessCore.JT_GJTYJT,
                BusinessCore.JT_GFHJT,
                BusinessCore.JT_GGXJT,
                BusinessCore.JT_QTJT,
                BusinessCore.TJNZJ_NZJLB ? BusinessCore.JT_NZJ1 : BusinessCore.JT_NZJ2,
                isVIP ? "" : "and DSFDD='1'",
                isVIP ? "" : "and DSFDD='1'"
             );
            // When two-decimal averages are off, the average headcount is cast to int, which SQL
            // Server truncates: a BY2 sum of 30 gives 2.50 as decimal but 2 as int. The search
            // text must match the template exactly, or nothing is replaced.
            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql = sql.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");


            // The finished SQL and the caller's filter list go to GetReport, and its DataTable is
            // returned as is.
            return GetReport(sql, filterSqls);
        }
        #endregion
        /// <summary>
        /// 取事业单位基本养老保险缴费工资
        /// </summary>
        /// <param name="FilterSqls"></param>
        /// <returns></returns>
        public DataTable GetReport19(List<string> FilterSqls)
        {
            // Fills only three Format slots here (unit filter, year and period); no @ tokens and
            // no average-rounding switch are applied.
            string sql = NewReport19.sql;

            // The unit codes from BBSC_DWBMS are joined with commas without adding quotes.
            sql = string.Format(sql,
           " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
               BusinessCore.CurLCXX.TJND,
               BusinessCore.CurLCXX.TJKJ
            );
            return GetReport(sql, FilterSqls);
        }
        /// <summary>
        /// 取事业单位基本养老保险缴费工资
        /// </summary>
        /// <returns></returns>
        public List<string> GetReport19_RowFilter()
        {
            // Returns a new list on each call, so a caller can change it without affecting later
            // calls.
            return new List<string>() { "单位个数", "职工年平均人数", "职工年末人数", "年平均缴费工资", "上年本行业缴费工资平均值", "行业缴费工资增长率", "本单位基本养老保险缴费增长率" };
        }

        /// <summary>
        /// 取机关工资增长情况统计报表
        /// </summary>
        /// <param name="FilterSqls"></param>
        /// <returns></returns>
        public DataTable GetReport20(List<string> FilterSqls)
        {
            // Uses the same three-slot fill as GetReport19, with the NewReport20 template.
            string sql = NewReport20.sql;

            sql = string.Format(sql,
           " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
               BusinessCore.CurLCXX.TJND,
               BusinessCore.CurLCXX.TJKJ
            );
            return GetReport(sql, FilterSqls);
        }

        /// <summary>
        /// 取年末在职离退休人员基本情况及工资情况统计表
        /// </summary>
        /// <param name="FilterSqls"></param>
        /// <returns></returns>
        public DataTable GetReport22(List<string> FilterSqls)
        {
            string sql = NewReport22.sql;
            // Tokens and the rounding switch are applied before Format here; the fixed texts
            // inserted contain no braces, so Format leaves them intact.
            sql = sql.Replace("@RY_Filter@", RY_Filter)
                     .Replace("@RYZT@", " and b.BY2 in('1','2','3','4','5') AND a.TJND='" + TJND + "'");

            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql = sql.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");
            // Twelve slots: the eight used by GetReport16 plus four DSFDD filters, {8} to {11},
            // all empty for VIP users.
            sql = string.Format(sql,
            " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
                BusinessCore.CurLCXX.TJND,
                BusinessCore.CurLCXX.TJKJ,
                BusinessCore.JT_GJTYJT,
                BusinessCore.JT_GFHJT,
                BusinessCore.JT_GGXJT,
                BusinessCore.JT_QTJT,
                BusinessCore.TJNZJ_NZJLB ? BusinessCore.JT_NZJ1 : BusinessCore.JT_NZJ2,
                isVIP ? "" : "and DSFDD='1'",
                isVIP ? "" : "and DSFDD='1'",
                isVIP ? "" : "and DSFDD='1'",
                isVIP ? "" : "and DSFDD='1'"
            );

            return GetReport(sql, FilterSqls);
        }
        /// <summary>
        /// 取年末在职离退休人员基本情况及工资情况统计表
        /// </summary>
        /// <returns></returns>
        public List<string> GetReport22_RowFilter()
        {
            // Builds a fresh list on each call, as GetReport19_RowFilter does.
            return new List<string>() {"上年末人数", "本年新增退休人员数", "退休人员年平均工资",
                "在职人员", "一．在职人员年平均工资" };
        }

        #region 中央
        /// <summary>
        /// 取在职人员平均工资情况公示报表
        /// </summary>
        /// <param name="FilterSqls"></param>
        /// <returns></returns>
        public DataTable GetReport16(List<string> FilterSqls)
        {
            string sql = NewReport16.sql;
            // Only @RY_Filter@ is replaced; this template gets no @RYZT@ condition.
            sql = sql.Replace("@RY_Filter@", RY_Filter);
            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql = sql.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");
            // Eight slots, the same as the first eight of GetReport02_07. No DSFDD slot is passed,
            // so isVIP does not change this report.
            sql = string.Format(sql,
                " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
                        BusinessCore.CurLCXX.TJND,
                        BusinessCore.CurLCXX.TJKJ,
                        BusinessCore.JT_GJTYJT,
                        BusinessCore.JT_GFHJT,
                        BusinessCore.JT_GGXJT,
                        BusinessCore.JT_QTJT,
                        BusinessCore.TJNZJ_NZJLB ? BusinessCore.JT_NZJ1 : BusinessCore.JT_NZJ2
            );

            return GetReport(sql, FilterSqls);
        }
        public List<string> GetReport16_RowFilter()
        {
            // Captions come in pairs, each grade label followed by its monthly average wage
            // caption, so the same caption text appears four times.
            return new List<string>() { "一类：正　 科级", "月平均工资(元)", "一类：副　科级", "月平均工资(元)", "二类：一　般级", "月平均工资(元)", "三类：普通工人级", "月平均工资(元)" };
        }

        #endregion 中央
        #region 湖南
        /// <summary>
        /// 取人员工资分职务情况统计表(附表一)
        /// </summary>
        /// <returns></returns>
        public DataTable GetReport23()
        {
            // Returns null instead of a table when no statistics year is set, so callers must
            // handle null.
            if (string.IsNullOrEmpty(TJND)) return null;
            string sql = NewReport23.sqlTJ;
            // DQQH, DWBM and TJND come from this instance and the period from BusinessCore. @RYZT@
            // keeps people whose RYZT is 01 or 02, plus people of any other status whose JSSJ
            // equals TJND followed by 12.
            string sql2 = sql.Replace("@TJND@", TJND)
                              .Replace("@DQQH@", DQQH)
                              .Replace("@DWBM@", DWBM)
                              .Replace("@TJKJ@", BusinessCore.CurLCXX.TJKJ.ToString())
                              .Replace("@RYZT@", " and (q.RYZT in('01','02') or (q.RYZT!='01' and q.RYZT!='02' and q.JSSJ='" + TJND + "12'))");
            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql2 = sql2.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");
            // The four DSFDD slots target different table aliases. The last wraps ry.DSFDD in
            // isnull, so for non-VIP users a person row with no value counts as '1'.
            sql2 = string.Format(sql2, isVIP ? "" : "and d.DSFDD='1'"
                        , isVIP ? "" : "and gz.DSFDD='1'"
                        , isVIP ? "" : "and rs.DSFDD='1'"
                        , isVIP ? "" : "and isnull(ry.DSFDD, '1') ='1'");
            // @RY_Filter@ is filled after Format. RY_Filter holds no Format slots, so the text
            // placed is just the half-year condition or nothing.
            sql2 = sql2.Replace("@RY_Filter@", string.Format(RY_Filter.Replace("@TJND@", "@TJND@"), "", TJND));
            // DbHelper.Query runs the whole batch, and only the first result set is returned.
            DataTable dt = DbHelper.Query(sql2).Tables[0];
            return dt;
        }
        /// <summary>
        /// 取财政资金供养人员工资情况分类统计表
        /// </summary>
        /// <returns></returns>
        public DataTable GetReport24_28(string lscc)
        {
            // Returns null when TJND is empty, the same guard as GetReport23.
            if (string.IsNullOrEmpty(TJND)) return null;
            // Sends the temp-table part and the report part as one batch, so #tempRY and #tempRYGZ
            // exist when the selects run.
            string sql = sql24_28_1 + sql24_28_3;
            // @SSQY@ takes DQQH, and @RYZT@ uses the same status rule as GetReport23.
            string sql2 = sql.Replace("@TJND@", TJND)
                               .Replace("@SSQY@", DQQH)
                               .Replace("@TJKJ@", BusinessCore.CurLCXX.TJKJ.ToString())
                               .Replace("@RYZT@", " and (q.RYZT in('01','02') or (q.RYZT!='01' and q.RYZT!='02' and q.JSSJ='" + TJND + "12'))");
            sql2 = sql2.Replace("@RY_Filter@", string.Format(RY_Filter.Replace("@TJND@", "@TJND@"), "", TJND));
            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql2 = sql2.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");
            // JT90, JT94, JT71 and JT97 fill slots {0} to {3}. These are the columns the template
            // sums for the pay columns labelled JT90, JT94, JT71 and JT97.
            sql2 = string.Format(sql2, "JT90", "JT94", "JT71", "JT97");
            string dwWhere = "";
            // Always adds the unit condition, doubling any single quote in DWBM; a null DWBM is
            // compared as an empty code.
            dwWhere = dwWhere + "and b.DWBM='" + (DWBM ?? "").Replace("'", "''") + "'";
            if (!string.IsNullOrWhiteSpace(lscc))
            {
                // An empty or blank lscc adds nothing. "-1" keeps only units whose LSCC is '否',
                // and any other value excludes units with exactly that LSCC.
                if (lscc != "-1") { dwWhere += " and b.LSCC!='" + lscc.Replace("'", "''") + "'"; } else { dwWhere += " and b.LSCC='否'"; }
            }
            // @dwWhere@ is replaced after Format, so braces in the unit code or the LSCC value
            // cannot disturb Format.
            DataTable dt = DbHelper.Query(sql2.Replace("@dwWhere@", dwWhere)).Tables[0];
            return dt;
        }
        /// <summary>
        /// Runs the same query as GetReport24_28, but the optional argument excludes units whose
        /// DWXXSSHY equals bfhy instead of filtering on LSCC.
        /// </summary>
        public DataTable GetReport4_11(string bfhy)
        {
            if (string.IsNullOrEmpty(TJND)) return null;
            string sql = sql24_28_1 + sql24_28_3;
            string sql2 = sql.Replace("@TJND@", TJND)
                               .Replace("@SSQY@", DQQH)
                               .Replace("@TJKJ@", BusinessCore.CurLCXX.TJKJ.ToString())
                               .Replace("@RYZT@", " and (q.RYZT in('01','02') or (q.RYZT!='01' and q.RYZT!='02' and q.JSSJ='" + TJND + "12'))");
            sql2 = sql2.Replace("@RY_Filter@", string.Format(RY_Filter.Replace("@TJND@", "@TJND@"), "", TJND));
            if (!BusinessCore.DecimalPlaces2_NPJRS)
                sql2 = sql2.Replace("cast(isnull(sum(cast(by2 as int)),0)/12.0 as decimal(20, 2))", "cast(isnull(sum(cast(by2 as int)),0)/12.0 as int)");
            sql2 = string.Format(sql2, "JT90", "JT94", "JT71", "JT97");
            string dwWhere = "";
            dwWhere = dwWhere + "and b.DWBM='" + (DWBM ?? "").Replace("'", "''") + "'";
            // A blank bfhy leaves only the unit condition; quotes in bfhy are doubled as they are
            // for DWBM.
            if (!string.IsNullOrWhiteSpace(bfhy)) { dwWhere += " and b.DWXXSSHY!='" + bfhy.Replace("'", "''") + "'"; }
            DataTable dt = DbHelper.Query(sql2.Replace("@dwWhere@", dwWhere)).Tables[0];
            return dt;
        }
        /// <summary>
        /// Assembles the NewReport29 batch from its pieces in a fixed order; maxXJ sets how many
        /// copies of sql4 are emitted.
        /// </summary>
        public DataTable GetReport29(string gzsf, int maxXJ = 65)
        {
            if (string.IsNullOrEmpty(TJND)) return null;

            StringBuilder sqlSB = new StringBuilder();
            // Only sql1 gets region, period and year. @GZSF@ and @dwWhere@ are replaced across the
            // whole batch at the end.
            sqlSB.AppendLine(NewReport29.sql1.Replace("@DQQH@", DQQH).Replace("@TJKJ@", BusinessCore.CurLCXX.TJKJ.ToString()).Replace("@TJND@", TJND));
            sqlSB.AppendLine(NewReport29.sql2);
            sqlSB.AppendLine(NewReport29.sql3);
            // Repeats sql4 for each XJ value from 1 to maxXJ-1, and sql5 takes maxXJ itself. The
            // default 65 therefore emits 64 copies of sql4 followed by sql5 with 65, and a maxXJ
            // of 1 or less emits no sql4 copy.
            for (int i = 1; i < maxXJ; i++)
            {
                sqlSB.AppendLine(NewReport29.sql4.Replace("@XJ@", i.ToString()));
            }
            sqlSB.AppendLine(NewReport29.sql5.Replace("@XJ@", maxXJ.ToString()));
            sqlSB.AppendLine(NewReport29.sql6);
            sqlSB.AppendLine(NewReport29.sql7);
            sqlSB.AppendLine(NewReport29.sql8);
            sqlSB.AppendLine(NewReport29.sql9);

            string dwWhere = "";
            // Unlike the other report methods, a blank DWBM adds no unit condition here, so the
            // batch covers every unit the other conditions allow.
            if (string.IsNullOrWhiteSpace(DWBM))
                dwWhere += "";
            else
                dwWhere = dwWhere + "and b.DWBM='" + DWBM.Replace("'", "''") + "'";

            // Inserts gzsf as given into every @GZSF@ token.
            string sql2 = sqlSB.ToString().Replace("@GZSF@", gzsf).Replace("@dwWhere@", dwWhere);
            DataTable dt = DbHelper.Query(sql2.ToString()).Tables[0];
            return dt;
        }
        public DataTable GetReport31(string gzsf)
        {
            if (string.IsNullOrEmpty(TJND)) return null;

            // @GZSFBM@ takes gzsf as given. The period comes from BusinessCore, while the year and
            // region come from this instance.
            string sql2 = NewReport31.sql31.Replace("@TJND@", TJND)
                               .Replace("@DQQH@", DQQH)
                               .Replace("@GZSFBM@", gzsf)
                               .Replace("@TJKJ@", BusinessCore.CurLCXX.TJKJ.ToString());
            string dwWhere = "";
            // As in GetReport24_28, the unit condition is always present and a null DWBM is
            // compared as an empty code.
            dwWhere = dwWhere + "and b.DWBM='" + (DWBM ?? "").Replace("'", "''") + "'";
            DataTable dt = DbHelper.Query(sql2.Replace("@dwWhere@", dwWhere)).Tables[0];
            return dt;
        }

        #endregion 湖南

        #region 计算平均人数
        /// <summary>
        /// 取事业正式职工平均人数
        /// </summary>
        /// <returns></returns>
        public int GetZGNPJRS_SY()
        {
            // A cache hit returns without touching the database. Keys are fixed strings, one per
            // measure, so each measure is queried at most once per instance.
            if (temp_RS.TryGetValue("ZGNPJRS_SY", out int rs)) return rs;

            // GetData_SY receives an extra SQL condition; here people are counted only in units
            // whose BY2 category is 2, 3 or 4.
            int _rs = GetData_SY("and b.BY2 in('2','3','4') ");
            // Add follows a failed lookup, so the key is new and no duplicate-key exception
            // arises; nothing in these methods clears the cache.
            temp_RS.Add("ZGNPJRS_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业岗位工资平均人数
        /// </summary>
        /// <returns></returns>
        public int GetGWGZ_SY()
        {
            if (temp_RS.TryGetValue("GWGZ_SY", out int rs)) return rs;

            // Counts only people with a positive ZWGWGZ, treating null as 0.
            int _rs = GetData_SY("and isnull(a.ZWGWGZ,0)>0 ");
            temp_RS.Add("GWGZ_SY", _rs);
            return _rs;
        }
        /// <summary>
        ///  取事业薪级工资平均人数
        /// </summary>
        /// <returns></returns>
        public int GetXJGZ_SY()
        {
            if (temp_RS.TryGetValue("XJGZ_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive XJGZ.
            int _rs = GetData_SY("and isnull(a.XJGZ,0)>0 ");
            temp_RS.Add("XJGZ_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业绩效工资平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJXGZ_SY()
        {
            if (temp_RS.TryGetValue("JXGZ_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT90.
            int _rs = GetData_SY("and isnull(a.JT90,0)>0 ");
            temp_RS.Add("JXGZ_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业国家统一的津贴补贴平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJT_GJTY_SY()
        {
            if (temp_RS.TryGetValue("JT_GJTY_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT91.
            int _rs = GetData_SY("and isnull(a.JT91,0)>0");
            temp_RS.Add("JT_GJTY_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业改革性补贴平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJT_GG_SY()
        {
            if (temp_RS.TryGetValue("JT_GG_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT94.
            int _rs = GetData_SY("and isnull(a.JT94,0)>0");
            temp_RS.Add("JT_GG_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业高寒津平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJT_GF_SY()
        {
            if (temp_RS.TryGetValue("JT_GF_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT89.
            int _rs = GetData_SY("and isnull(a.JT89,0)>0 ");
            temp_RS.Add("JT_GF_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取事业改革性补贴(93)平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJT_GG93_SY()
        {
            if (temp_RS.TryGetValue("JT_GG93_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT100.
            int _rs = GetData_SY("and isnull(a.JT100,0)>0  ");
            temp_RS.Add("JT_GG93_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取艰苦边远地区津贴平均人数
        /// </summary>
        /// <returns></returns>
        public int GetJT_QT_SY()
        {
            if (temp_RS.TryGetValue("JT_QT_SY", out int rs)) return rs;

            // Same pattern, filtered on a positive JT97.
            int _rs = GetData_SY("and isnull(a.JT97,0)>0  ");
            temp_RS.Add("JT_QT_SY", _rs);
            return _rs;
        }
        /// <summary>
        /// 取基本工资及其他津贴补贴
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="jbgzjsgs">基本工资计算公式</param>
        /// <param name="gjtyjt">国家统一的津贴</param>
        /// <param name="gfhjt">高副护津贴</param>
        /// <param name="ggxjt">改革性补贴</param>
        /// <param name="qtjt">其他津贴</param>
        /// <param name="jxgz">绩效工资</param>
        /// <param name="nzj">年终奖</param>
        /// <param name="dwlx">1:事业单位,2:机关单位</param>
        public void GetJT(string ssqy, ref string jbgzjsgs,
            ref string gjtyjt, ref string gfhjt, ref string ggxjt,
            ref string qtjt, ref string jxgz, ref string nzj,
            string dwlx = "1")
        {
            // Loads the allowance items for the registered year, JGXX value and region, then gives
            // each row to one output by JTTYPE. Type 98 goes to gjtyjt and 90 to jxgz; 99 and 94
            // go to gfhjt and ggxjt when dwlx is "1", and every other row goes to qtjt. Each
            // output joins the JTX texts with '+', so rows A and B give "A+B", and an empty output
            // becomes "无".
            NB_DWXX dwxx = new NB_DWXX();

            DataTable dt = dwxx.TBJTX(Common.RegInfo.Year, Common.RegInfo.JGXX.ToString(), ssqy).Tables[0];
            //基本工资计算公式
            jbgzjsgs = "岗位工资+薪级工资";
            //国家统一的津贴
            gjtyjt = string.Empty;
            // DataTable.Select takes each group and skips rows already marked deleted.
            DataRow[] drs = dt.Select("JTTYPE='98'");
            if (drs.Length != 0)
            {
                foreach (DataRow row in drs)
                {
                    gjtyjt += "+" + row["JTX"].ToString();
                    // Deletes each claimed row so the final loop only sees rows no group took.
                    row.Delete();
                }
            }

            // AcceptChanges removes the deleted rows from the table for good.
            dt.AcceptChanges();
            // For any other dwlx, gfhjt and ggxjt keep whatever the caller passed in, and type 99
            // and 94 rows fall through to qtjt.
            if (dwlx == "1")
            {
                //高副护课津贴
                gfhjt = string.Empty;
                drs = dt.Select("JTTYPE='99'");
                if (drs.Length != 0)
                {
                    foreach (DataRow row in drs)
                    {
                        gfhjt += "+" + row["JTX"].ToString();
                        row.Delete();
                    }
                    if (!string.IsNullOrEmpty(gfhjt))
                    {
                        // Drops the leading '+' left by the loop.
                        gfhjt = gfhjt.Substring(1);
                    }
                }
                dt.AcceptChanges();
                // Shows an empty group as "无" instead of an empty string.
                if (string.IsNullOrWhiteSpace(gfhjt)) gfhjt = "无";
                //改革性补贴
                ggxjt = string.Empty;
                drs = dt.Select("JTTYPE='94'");
                if (drs.Length != 0)
                {
                    foreach (DataRow row in drs)
                    {
                        ggxjt += "+" + row["JTX"].ToString();
                        row.Delete();
                    }
                    if (!string.IsNullOrEmpty(ggxjt))
                    {
                        ggxjt = ggxjt.Substring(1);
                    }
                }
                dt.AcceptChanges();
                if (string.IsNullOrWhiteSpace(ggxjt)) ggxjt = "无";
            }

            //绩效工资
            jxgz = string.Empty;
            drs = dt.Select("JTTYPE='90'");
            if (drs.Length != 0)
            {
                foreach (DataRow row in drs)
                {
                    jxgz += "+" + row["JTX"].ToString();
                    row.Delete();
                }
                if (!string.IsNullOrEmpty(jxgz))
                {
                    jxgz = jxgz.Substring(1);
                }
            }

            if (string.IsNullOrWhiteSpace(jxgz)) jxgz = "无";

            // This AcceptChanges must come before the next loop. It removes the type 90 rows and
            // leaves every remaining row Unchanged, so Delete inside the foreach over dt.Rows only
            // marks rows and does not alter the collection being enumerated.
            dt.AcceptChanges();
            // Strips gjtyjt's leading '+' only here, after the other groups, and uses "无" when
            // there were no type 98 rows.
            if (!string.IsNullOrEmpty(gjtyjt))
            {
                gjtyjt = gjtyjt.Substring(1);
            }
            else
            {
                gjtyjt = "无";
            }

            // Uses the same fixed basic-wage formula for the year-end bonus formula.
            nzj = jbgzjsgs;
            //其他津贴
            qtjt = string.Empty;
            if (dt.Rows.Count > 0)
            {
                // Every row still present belongs to no earlier group and is added to qtjt.
                foreach (DataRow row in dt.Rows)
                {
                    qtjt += "+" + row["JTX"].ToString();
                    row.Delete();
                }
                if (!string.IsNullOrEmpty(qtjt))
                {
                    qtjt = qtjt.Substring(1);
                }
            }

            if (string.IsNullOrWhiteSpace(qtjt)) qtjt = "无";

            // Removes the rows just deleted, which leaves dt empty.
            dt.AcceptChanges();
        }
        #endregion

        #region 当年新增备用考官名额情况表
        public DataTable GetGetReportRW14(List<string> FilterSqls)
        {
            // Uses the same eight-slot fill as GetReport16, without the average-rounding switch.
            string sql = NewReportRW14.sql;
            sql = sql.Replace("@RY_Filter@", RY_Filter);

            sql = string.Format(sql,
            " AND b.DWBM in(" + string.Join(",", BusinessCore.BBSC_DWBMS) + ") ",
                BusinessCore.CurLCXX.TJND,
                BusinessCore.CurLCXX.TJKJ,
                BusinessCore.JT_GJTYJT,
                BusinessCore.JT_GFHJT,
                BusinessCore.JT_GGXJT,
                BusinessCore.JT_QTJT,
                BusinessCore.TJNZJ_NZJLB ? BusinessCore.JT_NZJ1 : BusinessCore.JT_NZJ2
             );

            return GetReport(sql, FilterSqls);
        }
        #endregion

        #region 新表样

        /// <summary>
        /// 城镇基本养老保险参保在职职工基本情况统计表
        /// 城镇基本养老保险参保离退休（职）人员基本情况统计表
        /// </summary>
        /// <param name="filterSql"></param>
        /// <returns></returns>
        public static DataTable GetNewReport2_4(string filterSql, bool isFGJCG = false, string ssqy = "")
        {
            DataTable dt;
            // Only an empty ssqy, the default, produces a table; any other ssqy value returns
            // null.
            switch (ssqy)
            {
                case "":
                    dt = GetNewReport2_4_zz(filterSql, isFGJCG);
                    break;
                default:
                    dt = null;
                    break;
            }
            return dt;
        }

        /// <summary>
        /// Works out the first (ks) and last (js) month a person counts in the statistics year,
        /// defaulting to the year's -01 and -12. With ZCZ_NNLQGZYS "1", the start comes from jrdwsj
        /// when it has six or more characters, otherwise from cjgzsj for RYZT 010101 or 010201. In
        /// the other mode only jrdwsj is used. js is jssj unless jssj is empty or compares past the
        /// year's -12.
        /// </summary>
        private static void JSNNLQGZKSJSSJ(string jssj, string jrdwsj, string cjgzsj, string ryzt, out string ks, out string js)
        {
            ks = BusinessCore.CurLCXX.TJND + "-01";
            js = BusinessCore.CurLCXX.TJND + "-12";
            if (BusinessCore.ZCZ_NNLQGZYS == "1")
            {
                // jrdwsj must be non-empty with at least six characters. Its first four characters
                // are read as the year, and Convert.ToInt32 throws a FormatException if they are
                // not digits.
                if (!string.IsNullOrEmpty(jrdwsj) && jrdwsj.Length >= 6)
                {
                    if (jssj.Length <= 0)//退出单位的为空
                    {
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jssj.Length >= 6 && jssj.Substring(0, 6).CompareTo(BusinessCore.CurLCXX.TJND + "-12") > 0)//退出单位大于本年12月
                    {
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else
                    {
                        // Otherwise takes jssj whole, not cut to six characters.
                        js = jssj;
                    }

                    if (jrdwsj.Length <= 0)//为空
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))//大于本年度
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        // A start inside the statistics year keeps jrdwsj as given; a later year
                        // clamps to -12 and an earlier one to -01. With TJND "Y", a jrdwsj in year
                        // Y keeps its own month, and one in year Y+1 gives "Y-12".
                        ks = jrdwsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-01";
                    }
                }
                else if ((ryzt == "010101" || ryzt == "010201"))
                {
                    // Follows the same rule as above, but the start comes from cjgzsj; these two
                    // RYZT codes are the only ones that use it.
                    if (jssj.Length <= 0)//退出单位的为空
                    {
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jssj.Length >= 6 && jssj.Substring(0, 6).CompareTo(BusinessCore.CurLCXX.TJND + "-12") > 0)//退出单位大于本年12月
                    {
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else
                    {
                        js = jssj;
                    }

                    if (cjgzsj.Length <= 0)//为空
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (cjgzsj.Length >= 6 && Convert.ToInt32(cjgzsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))//大于本年度
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (cjgzsj.Length >= 6 && Convert.ToInt32(cjgzsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = cjgzsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-01";
                    }
                }
            }
            else
            {
                // In this mode, people without a usable jrdwsj keep the full-year defaults,
                // whatever their RYZT.
                if (!string.IsNullOrEmpty(jrdwsj) && jrdwsj.Length >= 6)
                {
                    if (jssj.Length <= 0)//退出单位的为空
                    {
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jssj.Length >= 6 && jssj.Substring(0, 6).CompareTo(BusinessCore.CurLCXX.TJND + "-12") >= 0)//退出单位不小于本年12月
                    {
                        // Here a jssj whose prefix compares equal to the year's -12 also maps to
                        // -12, because the comparison is >= rather than >.
                        js = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else
                    {
                        js = jssj;
                    }

                    if (jrdwsj.Length <= 0)//为空
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))//大于本年度
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = jrdwsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "-01";
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// 数字转中文数字
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static string NumberToChinese(int number)
        {
            // Builds the text recursively: the first digit gives a numeral, the digit count gives
            // a unit, and a recursive call converts the rest. 123 gives 一 + 百 +
            // NumberToChinese(23) = 一百二十三, and 120000 gives 一 + 十 + NumberToChinese(20000) = 一十二万.
            string s = string.Empty;
            string str = number.ToString();
            switch (str.Substring(0, 1))
            {
                case "1":
                    // Drops a leading 1 in a two-digit number, so 12 gives 十二 rather than 一十二;
                    // other lengths keep 一.
                    s = (str.Length == 2) ? "" : "一";
                    break;

                case "2":
                    s = "二";
                    break;

                case "3":
                    s = "三";
                    break;

                case "4":
                    s = "四";
                    break;

                case "5":
                    s = "五";
                    break;

                case "6":
                    s = "六";
                    break;

                case "7":
                    s = "七";
                    break;

                case "8":
                    s = "八";
                    break;

                case "9":
                    s = "九";
                    break;

                default:
                    // A leading 0 lands here, which is how a zero remainder is handled.
                    s = "零";
                    break;
            }
            // Single digits stop the recursion.
            if (str.Length > 1)
            {
                switch (str.Length)
                {
                    case 2:
                    // Lengths 6 and 7 reuse 十 and 百, and lengths of eight or more get no unit.
                    case 6:
                        s = s + "十";
                        break;

                    case 3:
                    case 7:
                        s = s + "百";
                        break;

                    case 4:
                        s = s + "千";
                        break;

                    case 5:
                        s = s + "万";
                        break;

                    default:
                        s = s ?? "";
                        break;
                }
                // int.Parse drops leading zeros of the remainder, so 20 recurses on 0.
                s = s + NumberToChinese(int.Parse(str.Substring(1, str.Length - 1)));
            }
            // Cuts a trailing 零 from a zero remainder, so 20 gives 二十 and 0 on its own gives an
            // empty string.
            if (s.EndsWith("零"))
            {
                s = s.Substring(0, s.Length - 1);
            }
            return s;
        }
    }
}
