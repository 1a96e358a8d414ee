-- Stand-in schema of the salary system's database (the host system the programs attach to; the
-- host itself isn't here). Run through the SQL Server stand-in in stubs/SqlServer at its start.
-- Tables and columns come from the 008 models and the SQL of 006/009: GZ_RY_DQXX has no model
-- and takes the GZ_RY_LSXX columns less TJYF (its 006 INSERT); widths follow 006's parameters;
-- keys follow the 001 interfaces. Extra columns used only by SQL: GZ_RY_JBXX XXPX/SSQY/SFZGY
-- (GetRYList) and SBZT (009 LeftRYList), GZ_RY_LSXX LSLB (GetList), GZ_DW_DWZC BY1 (009 MainForm).
-- Columns 009's income roster (YBSYDWGZRYSRMCB, DWSelect) filters on and reads: GZ_DW_DWXX DWLX/YBDWLXDM,
-- GZ_RY_JBXX RYZTTZSJ/CSRQ/GSLDWBM/WGTS/WYWCGZNLS/WGQTSBNCJ, GZ_RY_DQXX DQGWDM/GW/ZWDYBM/DQGJGZSJ,
-- GZ_RY_LSXX CXND/DSM/DPMDFV/JBGZSJFXS.
-- The NB_* tables are created by 009 itself. Data comes from seed.sql, tests or the programs.
CREATE TABLE GZ_DW_DWXX (
    SSQY nvarchar(10) NOT NULL, DWBM nvarchar(10) NOT NULL, DWMC nvarchar(100), GLFS nvarchar(100),
    JTBL decimal(18,2), ZGDWBM nvarchar(100), SQLX nvarchar(100), BZS int, SFTF nvarchar(100),
    JFXS nvarchar(1), JGGG nvarchar(100), SSHY nvarchar(100), LSCC nvarchar(100), DWXZ nvarchar(4),
    LXR nvarchar(100), LXDH nvarchar(100), YZBM nvarchar(100), DWDZ nvarchar(100), KHYH nvarchar(100),
    KHZH nvarchar(100), ZWXL nvarchar(100), SQRS int, XLH nvarchar(100), JSJTLX nvarchar(100), PX int,
    DWGK nvarchar(100), SYRS int, ZXSPSJ nvarchar(12), SPSJ nvarchar(12), SPBZ nvarchar(1), SPRY nvarchar(20),
    CXSJ nvarchar(100), CXCZY nvarchar(100), DWZT nvarchar(100), GHCDWID int, XFRQ nvarchar(100),
    ZZJGDM nvarchar(100), CZFDBL nvarchar(100), BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100),
    BY4 nvarchar(100), BY5 nvarchar(100), BY6 nvarchar(100), BY7 nvarchar(100), BY8 nvarchar(100),
    BY9 nvarchar(100), BY10 nvarchar(100), ZGDWMC nvarchar(100), ZFQWLX nvarchar(100),
    ZZBZXSPSJ nvarchar(100), ZGJZXSPSJ nvarchar(12), ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1),
    ZGJSPRY nvarchar(20), DWFL int, BY11 nvarchar(100), BY12 nvarchar(100), BY13 nvarchar(100),
    BY14 nvarchar(100), BY15 nvarchar(100), BY16 nvarchar(100), BY17 nvarchar(100), BY18 nvarchar(100),
    BY19 nvarchar(100), BY20 nvarchar(100), DWLX nvarchar(2), YBDWLXDM nvarchar(10),
    PRIMARY KEY (SSQY, DWBM));
CREATE TABLE GZ_DW_DWZC (
    DWBM nvarchar(10) NOT NULL, SSQY nvarchar(10) NOT NULL, DWMC nvarchar(100), SQLX nvarchar(100), SQRS int,
    XLH nvarchar(100), SFTQ nvarchar(100), SFZSB nvarchar(100), JJYF int, BY1 nvarchar(10),
    PRIMARY KEY (DWBM, SSQY));
CREATE TABLE GZ_DW_BMXX (
    BMBM nvarchar(12) NOT NULL, DWBM nvarchar(10) NOT NULL, BMMC nvarchar(100), JSJTLX nvarchar(100),
    SPSJ nvarchar(12), SPBZ nvarchar(1), SPRY nvarchar(20), BY1 nvarchar(100), BY2 nvarchar(100),
    BY3 nvarchar(100), BY4 nvarchar(100), BY5 nvarchar(100), PRIMARY KEY (BMBM, DWBM));
CREATE TABLE GZ_RY_JBXX (
    RYBM nvarchar(16) NOT NULL, DWBM nvarchar(10) NOT NULL, XM nvarchar(50), BMBM nvarchar(12),
    SEX nvarchar(1), SFZH nvarchar(40), JG nvarchar(40), MZ nvarchar(2), CJGZSJ nvarchar(8), CSNY nvarchar(8),
    JRDWSJ nvarchar(8), JRDWYY nvarchar(2), GZSFBM nvarchar(2), GWLX nvarchar(6), ZZMM nvarchar(1),
    RDSJ nvarchar(8), ZDGL smallint, YJXL smallint, DJSJ nvarchar(8), JSSJ nvarchar(8), RYZT nvarchar(2),
    RYBZ nvarchar(1000), LXGLQSSJ nvarchar(8), DLYTNY nvarchar(8), DABH nvarchar(20), GZLXBM nvarchar(10),
    JKBYDQLB nvarchar(50), PGJZBZ nvarchar(1), GZQFSJ nvarchar(8), GZTFSJ nvarchar(8), RYJFXS nvarchar(1),
    RYGLFS nvarchar(4), JHTGBL smallint, SPDW nvarchar(1), JZSJ nvarchar(8), ZDGLYS smallint, GZGLYS smallint,
    YJZWLB nvarchar(1), YJDZWDJ nvarchar(6), JDLDZWBZ nvarchar(1), SGGBBZ nvarchar(1), YHBM1 nvarchar(2),
    YHZH1 nvarchar(50), YHBM2 nvarchar(2), YHZH2 nvarchar(50), RYXH int, GWYDJSJ nvarchar(100),
    RYHYLB nvarchar(10), LXGL smallint, GZGKBM nvarchar(6), YSKMBM nvarchar(6), GZTFBZ nvarchar(1),
    DASF nvarchar(10), SJSF nvarchar(2), BZXZ nvarchar(2), GGQKHZD06 smallint, SFFPDHXX nvarchar(1),
    GDDCXJ smallint, LDBZ nvarchar(1), SPBZ nvarchar(1), SPSJ nvarchar(12), ZXSPSJ nvarchar(12),
    SPRY nvarchar(20), GWYDJBZ nvarchar(2), BY1 nvarchar(10), BY2 nvarchar(10), BY3 nvarchar(10),
    BY4 nvarchar(10), BY5 nvarchar(10), BY6 nvarchar(20), BY7 nvarchar(20), BY8 nvarchar(20),
    BY9 nvarchar(20), BY10 nvarchar(20), BY11 nvarchar(50), BY12 nvarchar(50), BY13 nvarchar(50),
    BY14 nvarchar(50), BY15 nvarchar(50), BY16 nvarchar(50), BY17 nvarchar(50), BY18 nvarchar(50),
    BY19 nvarchar(50), BY20 nvarchar(50), BY21 int, BY22 int, BY23 int, JRDWLX nvarchar(2), RYID int,
    GRBH nvarchar(6), YCTXYY nvarchar(6), YTNS smallint, YTYS smallint, ZGJZXSPSJ nvarchar(12),
    ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1), ZGJSPRY nvarchar(20), CSXGGSJ nvarchar(6), BY24 nvarchar(50),
    BY25 nvarchar(50), BY26 nvarchar(100), BY27 nvarchar(50), BY28 nvarchar(100), BY29 nvarchar(50),
    BZXZ_SPR nvarchar(20), BZXZ_SPSJ nvarchar(14), BZXZ_SPBZ nvarchar(1), BZXZ_CZNR nvarchar(250),
    BZXZ_YBZXZ nvarchar(2), XXPX int, SSQY nvarchar(10), SFZGY nvarchar(1), SBZT nvarchar(2),
    RYZTTZSJ nvarchar(8), CSRQ nvarchar(8), GSLDWBM nvarchar(10), WGTS int, WYWCGZNLS int, WGQTSBNCJ int,
    PRIMARY KEY (RYBM, DWBM));
CREATE TABLE GZ_RY_GZJL (
    RYBM nvarchar(16) NOT NULL, GZLSH int NOT NULL, GZSFBM nvarchar(2) NOT NULL, BHYYBM nvarchar(6),
    BDSJ nvarchar(8), ZXSJ nvarchar(8), SJFFSJ nvarchar(8), ZWMC nvarchar(200), ZWMC_Q nvarchar(200),
    ZWGZDYBM nvarchar(6), ZWGZDYBM_Q nvarchar(6), GWBM smallint, GWBM_Q smallint, ZWGZ decimal(18,2),
    ZWGZ_Q decimal(18,2), JB smallint, JB_Q smallint, DC smallint, DC_Q smallint, JBGZ decimal(18,2),
    JBGZ_Q decimal(18,2), CDCBZ nvarchar(1), JBKHND nvarchar(4), DCKHND nvarchar(4), XJ smallint,
    XJ_Q smallint, XJGZ decimal(18,2), XJGZ_Q decimal(18,2), XNZJXJBZ nvarchar(1), GZJLBZ nvarchar(500),
    TGBL smallint, TGBL_Q smallint, TGBF decimal(18,2), TGBF_Q decimal(18,2), JSQSD nvarchar(1),
    BZND nvarchar(8), BDRZ nvarchar(1000), XGBZ nvarchar(1), XGSM nvarchar(1000), ZYJSZWBM nvarchar(4),
    GBZWBM nvarchar(4), ZJFLBM nvarchar(4), LDBZ nvarchar(1), ZJRMSJ_Q nvarchar(8), ZJRMSJ nvarchar(8),
    JSYXJ int, GWMC nvarchar(10), DZGTBZ nvarchar(1), ZLHDJBGDJJ nvarchar(1), SYQBZ nvarchar(1),
    JTDYBM nvarchar(6), ZWZXSJ nvarchar(8), ZWZXSJ_Q nvarchar(8), SFMN nvarchar(1), SPBZ nvarchar(1),
    SPSJ nvarchar(12), SPRY nvarchar(20), BY1 nvarchar(10), BY2 nvarchar(10), BY3 nvarchar(20),
    BY4 nvarchar(20), BY5 nvarchar(50), BY6 nvarchar(10), BY7 nvarchar(10), BY8 nvarchar(20),
    BY9 nvarchar(20), BY10 nvarchar(50), BY11 decimal(18,2), BY12 decimal(18,2), BY13 decimal(18,2),
    BY14 decimal(18,2), BY15 decimal(18,2), BY16 decimal(18,2), BY17 decimal(18,2), BY18 decimal(18,2),
    BY19 decimal(18,2), BY20 decimal(18,2), ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1), ZGJSPRY nvarchar(20),
    QXXFBZ nvarchar(50), PRIMARY KEY (RYBM, GZLSH, GZSFBM));
CREATE TABLE GZ_RY_DQXX (
    SSQY nvarchar(10) NOT NULL, RYXH int, DWBM nvarchar(10), RYBM nvarchar(16) NOT NULL, RYGL smallint,
    GZSFBM nvarchar(2), DYXLRXSJ nvarchar(8), DYXLQDSJ nvarchar(8), DYXLRDSJ nvarchar(8), DYXLBM nvarchar(3),
    DYXLLBBM nvarchar(2), DYXLXWBM nvarchar(3), DYXLBYYX nvarchar(200), DYXLSXZY nvarchar(50),
    ZGXLRXSJ nvarchar(8), ZGXLQDSJ nvarchar(8), ZGXLRDSJ nvarchar(8), ZGXLBM nvarchar(3),
    ZGXLLBBM nvarchar(2), ZGXLXWBM nvarchar(3), ZGXLBYYX nvarchar(200), ZGXLSXZY nvarchar(50),
    ZWMC nvarchar(200), DQZWBM nvarchar(6), DQZWRMSJ nvarchar(8), DQZWRZNX smallint, QYZWDYBM nvarchar(6),
    QYZWZXSJ nvarchar(8), GBZWBM nvarchar(4), DQZJFLBM nvarchar(4), DQZJZXSJ nvarchar(8),
    ZYJSZWBM nvarchar(4), LDBZ nvarchar(1), GWDJ smallint, GWMC nvarchar(10), ZWGWGZ decimal(18,2),
    XJ smallint, XJGZ decimal(18,2), JB smallint, JBDC smallint, JBJSDJGZ decimal(18,2), TGBFBL smallint,
    TGBFJE decimal(18,2), JBKHND nvarchar(4), DCKHND nvarchar(4), JZSJ nvarchar(8), JZDFZW nvarchar(6),
    JBGZHJ decimal(18,2), JT1 decimal(18,2), JT2 decimal(18,2), JT3 decimal(18,2), JT4 decimal(18,2),
    JT5 decimal(18,2), JT6 decimal(18,2), JT7 decimal(18,2), JT8 decimal(18,2), JT9 decimal(18,2),
    JT10 decimal(18,2), JT11 decimal(18,2), JT12 decimal(18,2), JT13 decimal(18,2), JT14 decimal(18,2),
    JT15 decimal(18,2), JT16 decimal(18,2), JT17 decimal(18,2), JT18 decimal(18,2), JT19 decimal(18,2),
    JT20 decimal(18,2), JT21 decimal(18,2), JT22 decimal(18,2), JT23 decimal(18,2), JT24 decimal(18,2),
    JT25 decimal(18,2), JT26 decimal(18,2), JT27 decimal(18,2), JT28 decimal(18,2), JT29 decimal(18,2),
    JT30 decimal(18,2), JT31 decimal(18,2), JT32 decimal(18,2), JT33 decimal(18,2), JT34 decimal(18,2),
    JT35 decimal(18,2), JT36 decimal(18,2), JT37 decimal(18,2), JT38 decimal(18,2), JT39 decimal(18,2),
    JT40 decimal(18,2), JT41 decimal(18,2), JT42 decimal(18,2), JT43 decimal(18,2), JT44 decimal(18,2),
    JT45 decimal(18,2), JT46 decimal(18,2), JT47 decimal(18,2), JT48 decimal(18,2), JT49 decimal(18,2),
    JT50 decimal(18,2), JT51 decimal(18,2), JT52 decimal(18,2), JT53 decimal(18,2), JT54 decimal(18,2),
    JT55 decimal(18,2), JT56 decimal(18,2), JT57 decimal(18,2), JT58 decimal(18,2), JT59 decimal(18,2),
    JT60 decimal(18,2), JTHJ decimal(18,2), BFGZ decimal(18,2), KFGZ decimal(18,2), BKHJ decimal(18,2),
    DK1 decimal(18,2), DK2 decimal(18,2), DK3 decimal(18,2), DK4 decimal(18,2), DK5 decimal(18,2),
    DK6 decimal(18,2), DKHJ decimal(18,2), YFGZ decimal(18,2), SFGZ decimal(18,2), BY1 nvarchar(10),
    BY2 nvarchar(10), BY3 nvarchar(20), BY4 nvarchar(20), BY5 nvarchar(50), BY6 decimal(18,2),
    BY7 decimal(18,2), BY8 decimal(18,2), BY9 decimal(18,2), BY10 decimal(18,2), BY11 decimal(18,2),
    BY12 decimal(18,2), BY13 decimal(18,2), BY14 decimal(18,2), BY15 decimal(18,2), FDGZ decimal(18,2),
    GZ1 decimal(18,2), GZ2 decimal(18,2), GZ3 decimal(18,2), JXGZ decimal(18,2), DQSYGWRZNX smallint,
    RYZT nvarchar(2), DQSYGWRZNY nvarchar(6), GZGXSZDWMC nvarchar(100), GZGXSZDWBM nvarchar(10),
    DQGWDM nvarchar(6), GW smallint, ZWDYBM nvarchar(6), DQGJGZSJ nvarchar(8),
    PRIMARY KEY (SSQY, RYBM));
CREATE TABLE GZ_RY_LSXX (
    SSQY nvarchar(10) NOT NULL, TJYF nvarchar(6) NOT NULL, RYXH int, DWBM nvarchar(10),
    RYBM nvarchar(16) NOT NULL, RYGL smallint, GZSFBM nvarchar(2), DYXLRXSJ nvarchar(8), DYXLQDSJ nvarchar(8),
    DYXLRDSJ nvarchar(8), DYXLBM nvarchar(3), DYXLLBBM nvarchar(2), DYXLXWBM nvarchar(3),
    DYXLBYYX nvarchar(200), DYXLSXZY nvarchar(50), ZGXLRXSJ nvarchar(8), ZGXLQDSJ nvarchar(8),
    ZGXLRDSJ nvarchar(8), ZGXLBM nvarchar(3), ZGXLLBBM nvarchar(2), ZGXLXWBM nvarchar(3),
    ZGXLBYYX nvarchar(200), ZGXLSXZY nvarchar(50), ZWMC nvarchar(200), DQZWBM nvarchar(6),
    DQZWRMSJ nvarchar(8), DQZWRZNX smallint, QYZWDYBM nvarchar(6), QYZWZXSJ nvarchar(8), GBZWBM nvarchar(4),
    DQZJFLBM nvarchar(4), DQZJZXSJ nvarchar(8), ZYJSZWBM nvarchar(4), LDBZ nvarchar(1), GWDJ smallint,
    GWMC nvarchar(10), ZWGWGZ decimal(18,2), XJ smallint, XJGZ decimal(18,2), JB smallint, JBDC smallint,
    JBJSDJGZ decimal(18,2), TGBFBL smallint, TGBFJE decimal(18,2), JBKHND nvarchar(4), DCKHND nvarchar(4),
    JZSJ nvarchar(8), JZDFZW nvarchar(6), JBGZHJ decimal(18,2), JT1 decimal(18,2), JT2 decimal(18,2),
    JT3 decimal(18,2), JT4 decimal(18,2), JT5 decimal(18,2), JT6 decimal(18,2), JT7 decimal(18,2),
    JT8 decimal(18,2), JT9 decimal(18,2), JT10 decimal(18,2), JT11 decimal(18,2), JT12 decimal(18,2),
    JT13 decimal(18,2), JT14 decimal(18,2), JT15 decimal(18,2), JT16 decimal(18,2), JT17 decimal(18,2),
    JT18 decimal(18,2), JT19 decimal(18,2), JT20 decimal(18,2), JT21 decimal(18,2), JT22 decimal(18,2),
    JT23 decimal(18,2), JT24 decimal(18,2), JT25 decimal(18,2), JT26 decimal(18,2), JT27 decimal(18,2),
    JT28 decimal(18,2), JT29 decimal(18,2), JT30 decimal(18,2), JT31 decimal(18,2), JT32 decimal(18,2),
    JT33 decimal(18,2), JT34 decimal(18,2), JT35 decimal(18,2), JT36 decimal(18,2), JT37 decimal(18,2),
    JT38 decimal(18,2), JT39 decimal(18,2), JT40 decimal(18,2), JT41 decimal(18,2), JT42 decimal(18,2),
    JT43 decimal(18,2), JT44 decimal(18,2), JT45 decimal(18,2), JT46 decimal(18,2), JT47 decimal(18,2),
    JT48 decimal(18,2), JT49 decimal(18,2), JT50 decimal(18,2), JT51 decimal(18,2), JT52 decimal(18,2),
    JT53 decimal(18,2), JT54 decimal(18,2), JT55 decimal(18,2), JT56 decimal(18,2), JT57 decimal(18,2),
    JT58 decimal(18,2), JT59 decimal(18,2), JT60 decimal(18,2), JTHJ decimal(18,2), BFGZ decimal(18,2),
    KFGZ decimal(18,2), BKHJ decimal(18,2), DK1 decimal(18,2), DK2 decimal(18,2), DK3 decimal(18,2),
    DK4 decimal(18,2), DK5 decimal(18,2), DK6 decimal(18,2), DKHJ decimal(18,2), YFGZ decimal(18,2),
    SFGZ decimal(18,2), BY1 nvarchar(10), BY2 nvarchar(10), BY3 nvarchar(20), BY4 nvarchar(20),
    BY5 nvarchar(50), BY6 decimal(18,2), BY7 decimal(18,2), BY8 decimal(18,2), BY9 decimal(18,2),
    BY10 decimal(18,2), BY11 decimal(18,2), BY12 decimal(18,2), BY13 decimal(18,2), BY14 decimal(18,2),
    BY15 decimal(18,2), FDGZ decimal(18,2), GZ1 decimal(18,2), GZ2 decimal(18,2), GZ3 decimal(18,2),
    JXGZ decimal(18,2), DQSYGWRZNX smallint, RYZT nvarchar(2), DQSYGWRZNY nvarchar(6),
    GZGXSZDWMC nvarchar(100), GZGXSZDWBM nvarchar(10), LSLB nvarchar(10), CXND nvarchar(6), DSM decimal(18,2),
    DPMDFV decimal(18,2), JBGZSJFXS decimal(18,2),
    PRIMARY KEY (SSQY, RYBM, TJYF));
CREATE TABLE GZ_RY_XL (
    XLLSH nvarchar(100) NOT NULL, RYBM nvarchar(16), XLBM nvarchar(100), XLQDSJ nvarchar(100),
    XLRDSJ nvarchar(100), RXSJ nvarchar(100), XLLB nvarchar(100), XWBM nvarchar(100), XXMC nvarchar(100),
    ZY nvarchar(100), SFYXGZ nvarchar(100), YXHDY nvarchar(100), JBXJ int, DC int, XZ nvarchar(100),
    DYXLBZ nvarchar(100), ZZXLBZ nvarchar(100), QYECDJBZ nvarchar(100), SPBZ nvarchar(1), SPSJ nvarchar(12),
    SPRY nvarchar(20), BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100), BY4 nvarchar(100),
    BY5 nvarchar(100), ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1), ZGJSPRY nvarchar(20), PRIMARY KEY (XLLSH));
CREATE TABLE GZ_RY_ZW (
    ZWJLLSH nvarchar(100) NOT NULL, RYBM nvarchar(16), ZWGZDYBM nvarchar(6), SYQGZ decimal(18,2),
    RMSJ nvarchar(100), ZXSJ nvarchar(8), BHYYBM nvarchar(6), SRZWMC nvarchar(100), JBTDYBM nvarchar(100),
    SFYZW nvarchar(100), GBZWBM nvarchar(4), SFMN nvarchar(1), SFYZS nvarchar(100), BHQSFBM nvarchar(100),
    ZSQDSJ nvarchar(100), SYQJSSJ nvarchar(100), ZYJSZWBM nvarchar(4), ZJFLBM nvarchar(4), GZSFBM nvarchar(2),
    SFSYQ nvarchar(100), GWBM int, SFDJGZ nvarchar(100), GDDCXJ int, JCKSSJ nvarchar(100), SPBZ nvarchar(1),
    SPSJ nvarchar(12), SPRY nvarchar(20), JSYXJ int, BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100),
    BY4 nvarchar(100), BY5 nvarchar(100), ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1), ZGJSPRY nvarchar(20),
    DRQDWXZ nvarchar(100), DRQDWMC nvarchar(100), DRQZWZJGWJSDJ nvarchar(100), DRQRZSJ nvarchar(100),
    DRQSFTYZGBMNZR nvarchar(100), BJSJ nvarchar(100), BY11 nvarchar(100), BY12 nvarchar(100),
    BY13 nvarchar(100), BY14 nvarchar(100), BY15 nvarchar(100), BY16 nvarchar(100), BY17 nvarchar(100),
    BY18 nvarchar(100), BY19 nvarchar(100), BY20 nvarchar(100), RYZT nvarchar(2), ZWDYBM nvarchar(6), GW smallint,
    KSSJ nvarchar(8), PRIMARY KEY (ZWJLLSH));
CREATE TABLE GZ_RY_NDMBKHJ (
    NIAND nvarchar(4) NOT NULL, DWBM nvarchar(10) NOT NULL, YSDWBM nvarchar(100), RYBM nvarchar(16) NOT NULL,
    GZSFBM nvarchar(2), KHJGBM nvarchar(100), ZWGWGZ decimal(18,2), JBJSDJGZ decimal(18,2),
    XJGZ decimal(18,2), TGBFJE decimal(18,2), JBGZHJ decimal(18,2), JTHJ decimal(18,2),
    MBKHJYFS decimal(18,2), SPBZ nvarchar(1), SPSJ nvarchar(12), SPRY nvarchar(20), BY1 nvarchar(100),
    BY2 nvarchar(100), BY3 nvarchar(100), BY4 nvarchar(100), BY5 nvarchar(100), BY6 nvarchar(100), BY7 int,
    BY8 int, BY9 decimal(18,2), BY10 decimal(18,2), PRIMARY KEY (NIAND, DWBM, RYBM));
CREATE TABLE GZ_RY_NDWXJ (
    NIAND nvarchar(4) NOT NULL, DWBM nvarchar(10) NOT NULL, ZYBZ nvarchar(100), RYBM nvarchar(16) NOT NULL,
    XM nvarchar(50), ZWGZDYBM nvarchar(6), GWDJ int, GWMC nvarchar(10), GZNS int, GZYS int, YXJTS int,
    WXJTS int, RGZSR decimal(18,2), YFGZBC decimal(18,2), SPBZ nvarchar(1), SPSJ nvarchar(12),
    SPRY nvarchar(20), BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100), BY4 nvarchar(100),
    BY5 nvarchar(100), BY6 nvarchar(100), BY7 nvarchar(100), BY8 int, BY9 int, BY10 decimal(18,2),
    BY11 decimal(18,2), PRIMARY KEY (NIAND, DWBM, RYBM));
CREATE TABLE GZ_RY_JTJL (
    RYBM nvarchar(16) NOT NULL, JBTXMBM nvarchar(100) NOT NULL, ZXSJ nvarchar(8) NOT NULL, SJFFSJ nvarchar(8),
    JBTJE decimal(18,2) NOT NULL, BHYYBM nvarchar(6) NOT NULL, BHQJBTJE decimal(18,2), JBTBZNY nvarchar(100),
    JBTDYBM nvarchar(100), GZSFBM nvarchar(2), SPBZ nvarchar(1), SPSJ nvarchar(12), SPRY nvarchar(20),
    BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100), BY4 nvarchar(100), BY5 nvarchar(100),
    BY6 decimal(18,2), BY7 decimal(18,2), BY8 decimal(18,2), BY9 decimal(18,2), BY10 decimal(18,2),
    ZGJSPSJ nvarchar(12), ZGJSPBZ nvarchar(1), ZGJSPRY nvarchar(20), FSR nvarchar(100), FSSJ nvarchar(100),
    FSBZ nvarchar(100), CSR nvarchar(100), CSSJ nvarchar(100),
    PRIMARY KEY (RYBM, JBTXMBM, ZXSJ, JBTJE, BHYYBM));
CREATE TABLE GZ_RY_SSQY (
    DWBM nvarchar(10) NOT NULL, RYBM nvarchar(16) NOT NULL, PRIMARY KEY (DWBM, RYBM));
CREATE TABLE GZ_RY_SR_YHK (
    DWBM nvarchar(10) NOT NULL, RYBM nvarchar(16) NOT NULL, DSHTYPE nvarchar(10), PRIMARY KEY (DWBM, RYBM));
CREATE TABLE GZ_ZD_ZDXX (
    ZDFLBM nvarchar(100) NOT NULL, ZDFLMC nvarchar(100), ZDBM nvarchar(100) NOT NULL, ZDMC nvarchar(100),
    ZLBM nvarchar(100), DYZHCBM nvarchar(100), ZDSM nvarchar(500), BY1 nvarchar(100), BY2 nvarchar(100),
    BY3 nvarchar(100), PRIMARY KEY (ZDFLBM, ZDBM));
CREATE TABLE GZ_ZD_GZSF (
    SFBM nvarchar(2) NOT NULL, SFMC nvarchar(100), ZHCBM nvarchar(100), BY1 nvarchar(100), BY2 nvarchar(100),
    BY3 nvarchar(100), PRIMARY KEY (SFBM));
CREATE TABLE GZ_ZD_GWLX (
    SFBM nvarchar(2), GWLXBM nvarchar(100) NOT NULL, GWLXMC nvarchar(100), BY1 nvarchar(100),
    BY2 nvarchar(100), BY3 nvarchar(100), PRIMARY KEY (GWLXBM));
CREATE TABLE GZ_ZD_ZWDY (
    ZWGZDYBM nvarchar(6) NOT NULL, ZWGZDYMC nvarchar(100), DYJGDYBM nvarchar(100), LDBZ nvarchar(1),
    ZJFLBM nvarchar(4), ZHCBM nvarchar(100), BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100),
    PRIMARY KEY (ZWGZDYBM));
CREATE TABLE GZ_ZD_HY (
    HYBM nvarchar(100) NOT NULL, HYMC nvarchar(100), HYBZ nvarchar(100), FLHYBM nvarchar(100),
    BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100), PRIMARY KEY (HYBM));
CREATE TABLE GZ_ZD_ZJFL (
    ZJBM nvarchar(100) NOT NULL, ZJMC nvarchar(100), BY1 nvarchar(100), BY2 nvarchar(100), BY3 nvarchar(100),
    PRIMARY KEY (ZJBM));
CREATE TABLE GZ_BZ_SYGW (
    SFBM nvarchar(2), GW int, GWMC nvarchar(10), ZWDYBM nvarchar(6));
CREATE TABLE GZ_DW_FLDM20 (
    QH nvarchar(10), SSHY nvarchar(10), QUHAO nvarchar(10));
CREATE TABLE GZ_XZZC (
    ZCND nvarchar(4), ZCMC nvarchar(100), SSQH nvarchar(10), ZCQZ nvarchar(500));
CREATE TABLE GZ_CZ_ZCZ (
    SSQY nvarchar(10) NOT NULL, ZCBM nvarchar(100) NOT NULL, ZCMC nvarchar(100), QYSJ nvarchar(100) NOT NULL,
    JSSJ nvarchar(8), ZCLX nvarchar(100), ZCSM nvarchar(500), ZCZ nvarchar(500), BY1 nvarchar(100),
    BY2 nvarchar(100), BY3 nvarchar(100), PRIMARY KEY (SSQY, ZCBM, QYSJ));
CREATE TABLE GZ_CZ_RJBBKZ (
    ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, XTBM nvarchar(100), XTMC nvarchar(100), SSQY nvarchar(10),
    RJBBH nvarchar(100), SJKBB nvarchar(100), BXSJSJ nvarchar(100), SJBSJ nvarchar(100), SJBBB nvarchar(100),
    SJBLJ nvarchar(100), SJBDX int, FBR nvarchar(100), SM nvarchar(500), BY1 nvarchar(100), BY2 nvarchar(100),
    BY3 nvarchar(100), BY4 nvarchar(100), BY5 nvarchar(100));
CREATE TABLE QX_YHXXB (
    ID bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, YHM nvarchar(100), YHMM nvarchar(100), JSBM nvarchar(100),
    XM nvarchar(50), XB nvarchar(1), SFZH nvarchar(40), SSQY nvarchar(10), DWBM nvarchar(10),
    DWMC nvarchar(100), BM nvarchar(100), ZW nvarchar(100), SJHM nvarchar(100), DWDH nvarchar(100),
    DZYJ nvarchar(100), ZPLJ nvarchar(100), PX int, BZ nvarchar(50), MYMY nvarchar(100), SYBZ nvarchar(100),
    JYRQ nvarchar(100), SFQZFZR nvarchar(100), QZMM nvarchar(100), BY1 nvarchar(100), BY2 nvarchar(100),
    BY3 nvarchar(100), BY4 nvarchar(100), BY5 nvarchar(100), BY6 nvarchar(100), BY7 nvarchar(100),
    BY8 decimal(18,2), BY9 decimal(18,2), BY10 decimal(18,2), YZKD decimal(18,2), YZGD decimal(18,2));
-- Persons designated to take part in the annual report (009 SCRY_Form: xzqhdm/ztxm, rybm, lx, gssj).
CREATE TABLE cytjx (
    xzqhdm nvarchar(10), ztxm nvarchar(100), rybm nvarchar(16), lx nvarchar(10), gssj nvarchar(10));
