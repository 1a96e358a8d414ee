-- Seed for the SQL Server stand-in (run after rsgz.sql): one unit of the salary system.
-- Unit 0001 示例单位, region (SSQY) 330100, one department 01.
-- Login (QX_YHXXB, checked on YHM/YHMM as stored): user name admin, password admin.
-- Dictionary rows: sex (QXK01) and nation (QXK02) as 006's F_GET_ZDZ names them, and the
-- pay identities 21/22/23 that 009's report SQL uses. Tests seed their own people and more.
INSERT INTO GZ_DW_DWZC (DWBM, SSQY, DWMC) VALUES ('0001', '330100', N'示例单位');
INSERT INTO GZ_DW_DWXX (SSQY, DWBM, DWMC) VALUES ('330100', '0001', N'示例单位');
INSERT INTO GZ_DW_BMXX (BMBM, DWBM, BMMC) VALUES ('01', '0001', N'办公室');
INSERT INTO QX_YHXXB (YHM, YHMM, XM, SSQY, DWBM, DWMC) VALUES ('admin', 'admin', N'管理员', '330100', '0001', N'示例单位');
INSERT INTO GZ_ZD_ZDXX (ZDFLBM, ZDFLMC, ZDBM, ZDMC) VALUES ('QXK01', N'性别', '1', N'男');
INSERT INTO GZ_ZD_ZDXX (ZDFLBM, ZDFLMC, ZDBM, ZDMC) VALUES ('QXK01', N'性别', '2', N'女');
INSERT INTO GZ_ZD_ZDXX (ZDFLBM, ZDFLMC, ZDBM, ZDMC) VALUES ('QXK02', N'民族', '01', N'汉族');
INSERT INTO GZ_ZD_GZSF (SFBM, SFMC) VALUES ('21', N'事业职员');
INSERT INTO GZ_ZD_GZSF (SFBM, SFMC) VALUES ('22', N'专业技术人员');
INSERT INTO GZ_ZD_GZSF (SFBM, SFMC) VALUES ('23', N'事业工人');
INSERT INTO GZ_CZ_RJBBKZ (XTBM, XTMC, SSQY, RJBBH, SJKBB, SJBSJ, FBR) VALUES ('ZLBBNB', N'年报', '330100', '1.0.0', '1', '20240101', 'seed');
