-- PRIRINO database 'Register': the tables and views the program's code uses (T-SQL, batches split on GO).
-- Dates kept as text are 'dd/MM/yyyy' in the Thai Buddhist era ('01/06/2553'); terms are 'n/yy' ('1/53').

-- Finance; per, unlimit: a lump-sum receipt's (regcode 'i') spendable percent and '1' when it has no limit
CREATE TABLE acconut (accno bigint IDENTITY(1,1) PRIMARY KEY, id_no char(11), myear char(4), term varchar(5),
 ed_cost decimal(12,2), t_crd decimal(12,2), p_crd decimal(12,2), hp_cost decimal(12,2), sport_cost decimal(12,2),
 lib_cost decimal(12,2), fee_cost decimal(12,2), act_cost decimal(12,2), new_std decimal(12,2), std_card decimal(12,2),
 insure decimal(12,2), gen decimal(12,2), agent decimal(12,2), ctran decimal(12,2), total decimal(12,2),
 person varchar(20), faculty varchar(2), id_group varchar(10), regcode char(1), stu_type char(1), yearadd char(4),
 toted_cost decimal(12,2), fine decimal(12,2), sheet decimal(12,2), own decimal(12,2), expect decimal(12,2),
 status decimal(12,2), dorm decimal(12,2), tmn_cost decimal(12,2), cash char(1), etc decimal(12,2), cdate2 varchar(10),
 cdatepay varchar(10), fail decimal(12,2), name_etc nvarchar(100), [group] char(1), icl decimal(12,2),
 regis_amount decimal(12,2), payment_type_id decimal(12,2), std_pay_amount decimal(12,2), std_real_pay decimal(12,2),
 discount_amount decimal(12,2), sumcredit decimal(12,2), payment_type char(1), feeregistercash decimal(12,2),
 UserInfo varchar(50), UserInfo2 varchar(50), fundbath decimal(12,2), dr_cr decimal(12,2), cashwhere char(1),
 newstudent decimal(12,2), cdate datetime DEFAULT GETDATE(), cdate_bf_change datetime, billstat char(1) DEFAULT '1',
 canceldate varchar(30), user_remove varchar(20), cancel_log varchar(50), per int DEFAULT 100, unlimit char(1) DEFAULT '0')
GO
-- debtor bills waiting for loan-fund money: the same shape as acconut
CREATE TABLE acconut_loan_fund (accno bigint IDENTITY(1,1) PRIMARY KEY, id_no char(11), myear char(4), term varchar(5),
 ed_cost decimal(12,2), t_crd decimal(12,2), p_crd decimal(12,2), hp_cost decimal(12,2), sport_cost decimal(12,2),
 lib_cost decimal(12,2), fee_cost decimal(12,2), act_cost decimal(12,2), new_std decimal(12,2), std_card decimal(12,2),
 insure decimal(12,2), gen decimal(12,2), agent decimal(12,2), ctran decimal(12,2), total decimal(12,2),
 person varchar(20), faculty varchar(2), id_group varchar(10), regcode char(1), stu_type char(1), yearadd char(4),
 toted_cost decimal(12,2), fine decimal(12,2), sheet decimal(12,2), own decimal(12,2), expect decimal(12,2),
 status decimal(12,2), dorm decimal(12,2), tmn_cost decimal(12,2), cash char(1), etc decimal(12,2), cdate2 varchar(10),
 cdatepay varchar(10), fail decimal(12,2), name_etc nvarchar(100), [group] char(1), icl decimal(12,2),
 regis_amount decimal(12,2), payment_type_id decimal(12,2), std_pay_amount decimal(12,2), std_real_pay decimal(12,2),
 discount_amount decimal(12,2), sumcredit decimal(12,2), payment_type char(1), feeregistercash decimal(12,2),
 UserInfo varchar(50), UserInfo2 varchar(50), fundbath decimal(12,2), dr_cr decimal(12,2), cashwhere char(1),
 newstudent decimal(12,2), cdate datetime DEFAULT GETDATE(), cdate_bf_change datetime, billstat char(1) DEFAULT '1',
 canceldate varchar(30), user_remove varchar(20), cancel_log varchar(50))
GO
CREATE TABLE acconut_log (No int IDENTITY(1,1) PRIMARY KEY, LastAccno bigint, UserInfo varchar(50), log_date datetime DEFAULT GETDATE())
GO
CREATE TABLE acconut_print_log (No int IDENTITY(1,1) PRIMARY KEY, accno varchar(20), std_id varchar(11), total varchar(20),
 person varchar(20), log_host_ip varchar(100), billtype varchar(10), log_date datetime DEFAULT GETDATE())
GO
-- fee schedule per fee code (stu_group.addyear/addyear2/addyear3, student.addyear); t_crd, p_crd per credit
CREATE TABLE accterm (id_cashterm varchar(10) PRIMARY KEY, t_crd int DEFAULT 0, p_crd int DEFAULT 0, ed_cost int DEFAULT 0,
 hp_cost int DEFAULT 0, sport_cost int DEFAULT 0, lib_cost int DEFAULT 0, act_cost int DEFAULT 0, std_card int DEFAULT 0,
 insure int DEFAULT 0, gen int DEFAULT 0, agent int DEFAULT 0, dorm int DEFAULT 0, new_std int DEFAULT 0, newstudent int DEFAULT 0)
GO
CREATE TABLE cash_person (code varchar(20) PRIMARY KEY, name nvarchar(100))
GO
CREATE TABLE paymenttype (payment_type char(1) PRIMARY KEY, payment_typename nvarchar(50))
GO
CREATE TABLE typecash (code_type varchar(2) PRIMARY KEY, typename nvarchar(100))
GO
CREATE TABLE registercash (No int IDENTITY(1,1) PRIMARY KEY, std_id char(11), term varchar(5),
 f1 decimal(10,2) DEFAULT 0, f2 decimal(10,2) DEFAULT 0, f3 decimal(10,2) DEFAULT 0, f4 decimal(10,2) DEFAULT 0,
 f5 decimal(10,2) DEFAULT 0, f6 decimal(10,2) DEFAULT 0, f7 decimal(10,2) DEFAULT 0, f8 decimal(10,2) DEFAULT 0,
 f9 decimal(10,2) DEFAULT 0, f10 decimal(10,2) DEFAULT 0, f11 decimal(10,2) DEFAULT 0, f12 decimal(10,2) DEFAULT 0,
 f13 decimal(10,2) DEFAULT 0, f14 decimal(10,2) DEFAULT 0, f15 decimal(10,2) DEFAULT 0, sumtotal decimal(10,2) DEFAULT 0,
 reg_stat char(1), reg_no varchar(5), reg_remote varchar(50), id_cash varchar(10) DEFAULT '0', reg_date datetime DEFAULT GETDATE())
GO
CREATE TABLE registerwithdraw (No int IDENTITY(1,1) PRIMARY KEY, std_id char(11), term varchar(5), subjcode varchar(8),
 credit int, withdrawtotal decimal(10,2), w_time time, w_date date, w_withdraw varchar(20), creditf varchar(20))
GO
CREATE TABLE student_loan_fund (std_id char(11), term varchar(5), loan_type char(1), isConfirm char(1) DEFAULT '0',
 isRegister char(1) DEFAULT '0', register_cash decimal(10,2) DEFAULT 0, fundbaht decimal(10,2) DEFAULT 0,
 idcard varchar(13), isRound varchar(5), isPos decimal(10,2) DEFAULT 0, isLoanStat char(1),
 PRIMARY KEY (std_id, term, loan_type))
GO
CREATE TABLE student_loan (No int IDENTITY(1,1) PRIMARY KEY, term varchar(5), idcard varchar(13),
 isRegister char(1) DEFAULT '0', register_cash decimal(10,2) DEFAULT 0)
GO
-- payment windows per term, student type and pay type (dates as text, Buddhist era)
CREATE TABLE user_config_datecash (term varchar(5), id_type varchar(2), payment_type char(1), datestart varchar(10),
 dateend varchar(10), PRIMARY KEY (term, id_type, payment_type))
GO
CREATE TABLE config_datecash (term varchar(5), id_type varchar(2), datecash varchar(10), PRIMARY KEY (term, id_type))
GO
CREATE TABLE tbInvoiceApply2553 (StdID varchar(11) PRIMARY KEY, InvoiceTotal decimal(10,2) DEFAULT 0)
GO
-- one row: the system settings myConfigSystem.ShowConfigSystem reads
CREATE TABLE configsystem (term varchar(5), budget varchar(4), reservstart varchar(10), reservstop varchar(10),
 creditlimit int DEFAULT 0, creditlimit1 int DEFAULT 0, credit_ge int DEFAULT 0, yearterm varchar(4),
 licenname nvarchar(100), licenpos1 nvarchar(100), licenpos2 nvarchar(100), fine int DEFAULT 0, termregdefault varchar(6),
 datelimitcash varchar(10), termfinance varchar(5), fundstart varchar(10), fundend varchar(10), cashstart varchar(10),
 cashend varchar(10), fundstart1 varchar(10), fundend1 varchar(10), cashstart1 varchar(10), cashend1 varchar(10))
GO

-- Registration and timetable
CREATE TABLE register (No int IDENTITY(1,1) PRIMARY KEY, tb_id char(15), tb_term varchar(5), std_id char(11),
 subjcode varchar(8), subjgroup varchar(5), regis_credit int, cash_stat char(1) DEFAULT '0', reg_stat char(1),
 reserv_stat char(1), online_stat char(1) DEFAULT '0', statadd char(1), reg_type char(1) DEFAULT '1',
 cashremove char(1) DEFAULT '0', grade varchar(2), bf_I char(1) DEFAULT '0', accno varchar(10) DEFAULT '0',
 reg_no varchar(5), termyear char(4), remote_reg varchar(50), user_reg varchar(50), grade_user varchar(50),
 grade_time varchar(30), grade_date varchar(30), grade_remote varchar(50), teacher_idcard varchar(13),
 isConfirmByRegistra char(1) DEFAULT '0', isConfirmByFaculty char(1) DEFAULT '0', isConfirmByHeaderTables char(1) DEFAULT '0',
 DateConfirmByRegister datetime, DateConfirmByFaculty datetime, DateConfirmByHeaderTables datetime,
 isUserInfoConfirmFacultyOver varchar(50), isUserInfoConfirmRegistraOver varchar(50), reg_date datetime DEFAULT GETDATE())
GO
CREATE TABLE register_del (No int IDENTITY(1,1) PRIMARY KEY, tb_id varchar(15), tb_term varchar(5), std_id varchar(11),
 subjcode varchar(8), remote_reg varchar(50), user_reg varchar(50), subjgroup varchar(5), reg_stat char(1),
 del_date datetime DEFAULT GETDATE())
GO
CREATE TABLE register_del_grade_entries (No int IDENTITY(1,1) PRIMARY KEY, std_id varchar(11), term varchar(5),
 subjcode varchar(8), subjgroup varchar(5), grade varchar(2), user_del varchar(50), user_remote varchar(50), flag char(1),
 del_date datetime DEFAULT GETDATE())
GO
-- sections of a term; tb_id = yy + term digit + subjcode (8) + id_type (2) + section (2)
CREATE TABLE tables (tb_id varchar(15) PRIMARY KEY, tb_term varchar(5), subjcode varchar(8), id_type varchar(2),
 section varchar(2), teacher1 nvarchar(50), teacher2 nvarchar(50), teacher3 nvarchar(50), teacher4 nvarchar(50),
 date_start1 nvarchar(10), time_start1 varchar(5), time_end1 varchar(5), date_start2 nvarchar(10), time_start2 varchar(5),
 time_end2 varchar(5), date_start3 nvarchar(10), time_start3 varchar(5), time_end3 varchar(5), credit_limit int,
 credit_t int, credit_p int, credit_o int, std_min int, std_max int, std_curr int DEFAULT 0, tb_contact nvarchar(200),
 room varchar(10), test_room varchar(10), test_day varchar(20), test_idday varchar(5), test_timestart varchar(5),
 test_timeend varchar(5), test_day_mid varchar(20), sec_no varchar(20), teacher_idcard varchar(13),
 isConfirmByRegistra char(1) DEFAULT '0', isConfirmByFaculty char(1) DEFAULT '0', isConfirmByHeaderTables char(1) DEFAULT '0',
 DateConfirmByRegistra datetime, DateConfirmByFaculty datetime, DateConfirmByHeaderTables datetime,
 IPConfirmByHeaderTables varchar(50), UserConfirmByHeaderTables varchar(50), isUserInfoConfirmFacultyOver varchar(50),
 isUserInfoConfirmRegistraOver varchar(50))
GO
CREATE TABLE tables_manage (ID bigint IDENTITY(1,1) PRIMARY KEY, planTerm varchar(5), regTerm varchar(5), section char(2),
 subjcode varchar(8), subjname1 nvarchar(100), crhr varchar(20), p_hour int, stdType varchar(2), faculty varchar(2),
 prg_tname nvarchar(100), subj_prog varchar(3), StdCount int, teacher nvarchar(50) DEFAULT '', flag char(1) DEFAULT '0')
GO
CREATE TABLE course (subjcode varchar(8) PRIMARY KEY, subjname1 nvarchar(100), subjname2 nvarchar(100) DEFAULT '',
 engname1 varchar(100), engname2 varchar(100) DEFAULT '', credit int, t_hour int, p_hour int, o_hour int,
 crhr varchar(20), faculty varchar(2))
GO
CREATE TABLE curriculum (id_curr varchar(10), subjcode varchar(8), subjgroup varchar(5), PRIMARY KEY (id_curr, subjcode))
GO
CREATE TABLE curricumauto (subjcode varchar(8) PRIMARY KEY, subjgroup varchar(5))
GO
CREATE TABLE credit (id_curr varchar(10) PRIMARY KEY, creditminComplete int DEFAULT 0)
GO
CREATE TABLE subjgroup (id_subjgroup varchar(5) PRIMARY KEY, group_tname nvarchar(100), No int DEFAULT 0,
 transcript nvarchar(100), transcripteng varchar(100), NoTrans int DEFAULT 0, translicence nvarchar(100))
GO
-- mon..sun: 18 periods, '-' free, a digit busy
CREATE TABLE teacher (sname nvarchar(30) PRIMARY KEY, poname nvarchar(100), faculty varchar(2), id_card varchar(13),
 mon char(18) DEFAULT '------------------', tue char(18) DEFAULT '------------------', wed char(18) DEFAULT '------------------',
 thr char(18) DEFAULT '------------------', fri char(18) DEFAULT '------------------', sat char(18) DEFAULT '------------------',
 sun char(18) DEFAULT '------------------')
GO
CREATE TABLE room (room varchar(10) PRIMARY KEY,
 mon char(18) DEFAULT '------------------', tue char(18) DEFAULT '------------------', wed char(18) DEFAULT '------------------',
 thr char(18) DEFAULT '------------------', fri char(18) DEFAULT '------------------', sat char(18) DEFAULT '------------------',
 sun char(18) DEFAULT '------------------')
GO
CREATE TABLE day_midtest (mid_idday varchar(5) PRIMARY KEY, mid_daytest nvarchar(50))
GO
CREATE TABLE log_tables_change_time (No int IDENTITY(1,1) PRIMARY KEY, tb_id varchar(15), date_start1 nvarchar(10),
 time_start1 varchar(5), time_end1 varchar(5), date_start2 nvarchar(10), time_start2 varchar(5), time_end2 varchar(5),
 date_start3 nvarchar(10), time_start3 varchar(5), time_end3 varchar(5), test_idday varchar(5), test_timestart varchar(5),
 test_timeend varchar(5), user_change varchar(50), change_date datetime DEFAULT GETDATE())
GO
CREATE TABLE log_tables_delete (No int IDENTITY(1,1) PRIMARY KEY, tb_id varchar(15), userdelete varchar(50),
 delete_date datetime DEFAULT GETDATE())
GO
CREATE TABLE log_user_confirm_grade_by_tables (No int IDENTITY(1,1) PRIMARY KEY, user_name varchar(50), userip varchar(50),
 tb_id varchar(15), flag char(1), log_date datetime DEFAULT GETDATE())
GO
CREATE TABLE log_user_removeconfirm_grade_by_tables (No int IDENTITY(1,1) PRIMARY KEY, user_name varchar(50),
 userip varchar(50), tb_id varchar(15), flag_isNot char(1), log_date datetime DEFAULT GETDATE())
GO

-- Students and lookups
-- id_no: admission year (2) + student type (1) + ..., 11 characters (frmTranscrip checks the length);
-- sex 1 male, 2 female; id_olded -> old_ed, id_sch -> oldschool,
-- minor -> program ('-' none); tel, add1, add2, zip, province_n, olded, olded2 (previous record no.), TransFlag,
-- remarktranscript, remark_register, finish_type, feeregistercash, isDocumentApply are read through the views;
-- blood … Deform: the profile's personal and family details (frmStudent3ProfilePrint)
CREATE TABLE student (id_no char(11) PRIMARY KEY, id_group varchar(10), status char(1) DEFAULT '9', pname nvarchar(30),
 name nvarchar(50), lname nvarchar(50), e_name nvarchar(100), idcard varchar(13), stdid_admission varchar(10),
 addyear varchar(10), cashspecperson varchar(10), sex smallint, bdate varchar(10), admdate varchar(10), tmndate varchar(10),
 dateComplete varchar(10), stts int, tel varchar(30), add1 nvarchar(200), add2 nvarchar(200), zip varchar(5),
 province_n nvarchar(50), id_olded varchar(10), olded nvarchar(100), olded2 nvarchar(50), id_sch varchar(10), minor varchar(10) DEFAULT '-',
 TransFlag char(1) DEFAULT '0', remarktranscript nvarchar(200), remark_register nvarchar(200), finish_type nvarchar(50),
 feeregistercash decimal(10,2) DEFAULT 0, isDocumentApply char(1) DEFAULT '0',
 blood nvarchar(5), SchoolAddress nvarchar(200), oldend nvarchar(20), grade nvarchar(10), idend nvarchar(20), StdLoan nvarchar(50),
 talent nvarchar(100), son_num nvarchar(5), son_stdnum nvarchar(5), FatFullName nvarchar(100), fat_status_id nvarchar(50),
 fat_revenue_id nvarchar(50), fat_occup_id nvarchar(50), MotFullName nvarchar(100), mot_status_id nvarchar(50),
 mot_revenue_id nvarchar(50), mot_occup_id nvarchar(50), ParFullName nvarchar(100), par_revenue_id nvarchar(50),
 par_occup_id nvarchar(50), Deform nvarchar(100))
GO
-- teacher: the group's adviser (teacher.sname); flag2y '1' continuing programme
CREATE TABLE stu_group (id_group varchar(10) PRIMARY KEY, detail nvarchar(100), id_type varchar(2), id_level varchar(2),
 id_program varchar(10), id_graduated varchar(10), id_faculty varchar(2), curr varchar(10), addyear varchar(10),
 addyear2 varchar(10), addyear3 varchar(10), cashspec varchar(10), cashspec2 varchar(10), cashspec3 varchar(10),
 teacher nvarchar(30), flag2y char(1) DEFAULT '0')
GO
CREATE TABLE stu_type (id_type varchar(2) PRIMARY KEY, type_name nvarchar(50))
GO
CREATE TABLE faculty (id_faculty varchar(2) PRIMARY KEY, fac_tname nvarchar(100))
GO
CREATE TABLE program (id_program varchar(10) PRIMARY KEY, prg_tname nvarchar(100), prg_ename varchar(100))
GO
CREATE TABLE level (id_level varchar(2) PRIMARY KEY, level_tname nvarchar(50))
GO
CREATE TABLE graduated (id_graduated varchar(10) PRIMARY KEY, grad_tname nvarchar(100), sgrad_tname nvarchar(50),
 grad_ename varchar(100), grad_field nvarchar(100), finish varchar(2) DEFAULT '0')
GO
CREATE TABLE status (id_status char(1) PRIMARY KEY, status_name nvarchar(50))
GO
CREATE TABLE old_ed (id_olded varchar(10) PRIMARY KEY, olded_tname nvarchar(100), olded_ename varchar(100))
GO
CREATE TABLE oldschool (id_sch varchar(10) PRIMARY KEY, pname nvarchar(30), name nvarchar(100))
GO
CREATE TABLE student_remark (No int IDENTITY(1,1) PRIMARY KEY, id_no char(11), remark nvarchar(200))
GO
CREATE TABLE txtgrade (id_grade varchar(2) PRIMARY KEY, grade_name nvarchar(50))
GO
-- user_pass = myMD5Convert.myMD5(password) ("XX-XX-..."); mnuX '1' on; mnuX_Child one '0'/'1' per sub-right;
-- dep_id '1' = registry department (may add course results after 2552)
CREATE TABLE userlogin (user_name varchar(20) PRIMARY KEY, user_pass varchar(50), user_fullname nvarchar(100),
 user_level varchar(2), flag char(1) DEFAULT '1', remark nvarchar(200), cash_person varchar(20) DEFAULT '0',
 dep_id varchar(2) DEFAULT '0', mnuFinan char(1) DEFAULT '0', mnuFinan_Child varchar(50), mnuCurr char(1) DEFAULT '0',
 mnuCurr_Child varchar(50), mnuStd char(1) DEFAULT '0', mnuStd_Child varchar(50), mnuReg char(1) DEFAULT '0',
 mnuReg_Child varchar(50), mnuProcess char(1) DEFAULT '0', mnuProcess_Child varchar(50), mnuRegistra char(1) DEFAULT '0',
 mnuRegistra_Child varchar(50), mnuNew char(1) DEFAULT '0', mnuNew_Child varchar(50), mnuLoan char(1) DEFAULT '0',
 mnuLoan_Child varchar(50))
GO
CREATE TABLE log_status_change (No int IDENTITY(1,1) PRIMARY KEY, std_id varchar(11), status_bf varchar(5),
 status_af varchar(5), book_no varchar(20), user_change varchar(50), info_change varchar(100),
 change_date datetime DEFAULT GETDATE())
GO
CREATE TABLE log_printtranscript_err_ok (No int IDENTITY(1,1) PRIMARY KEY, stdid varchar(11), userprint varchar(50),
 print_log varchar(200), print_ip varchar(50), print_date datetime DEFAULT GETDATE())
GO

-- Views. The Vw_* views are building blocks of the Ve_* views the program reads.

-- Finance
CREATE VIEW Ve_acconut AS
SELECT a.*, CAST(a.cdate AS date) AS DateReport FROM acconut a
GO
CREATE VIEW Ve_Rpt_Finan_Paytype AS
SELECT a.accno, a.id_no, s.pname, s.name, s.lname, s.idcard, a.toted_cost, a.fundbath, a.dr_cr, a.fine, a.term,
 CAST(a.cdate AS date) AS DateReport, a.payment_type, a.person, a.billstat, a.cashwhere
FROM acconut a LEFT JOIN student s ON s.id_no = a.id_no
GO
-- the debtor bills of acconut_loan_fund (cashwhere '8'); Ve_Rpt_Finan_Paytype: the receipts of acconut
CREATE VIEW Ve_Rpt_Finan_Paytype_Af153 AS
SELECT a.accno, a.id_no, s.pname, s.name, s.lname, s.idcard, a.toted_cost, a.fundbath, a.dr_cr, a.fine, a.term,
 CAST(a.cdate AS date) AS DateReport, a.payment_type, a.person, a.billstat, a.cashwhere
FROM acconut_loan_fund a LEFT JOIN student s ON s.id_no = a.id_no
GO
-- lump sum per budget year: cost = lump-sum receipts (code 'i'), CostUse = their spendable share (per %);
-- totalUse = receipts paid from it (pay type '4')
CREATE VIEW Ve_AccountBudget_View AS
SELECT a.myear AS budget, a.id_no AS std_id,
 LTRIM(RTRIM(s.pname)) + LTRIM(RTRIM(s.name)) + ' ' + LTRIM(RTRIM(s.lname)) AS stdName,
 CAST(SUM(CASE WHEN a.regcode = 'i' THEN a.toted_cost ELSE 0 END) AS decimal(12,2)) AS cost,
 MAX(CASE WHEN a.regcode = 'i' THEN a.per END) AS per, MAX(CASE WHEN a.regcode = 'i' THEN a.unlimit END) AS unlimit,
 CAST(SUM(CASE WHEN a.regcode = 'i' THEN a.toted_cost * a.per / 100 ELSE 0 END) AS decimal(12,2)) AS CostUse,
 CAST(SUM(CASE WHEN a.regcode <> 'i' AND a.payment_type = '4' THEN a.toted_cost END) AS decimal(12,2)) AS totalUse,
 CAST(SUM(CASE WHEN a.regcode = 'i' THEN a.toted_cost * a.per / 100 ELSE 0 END)
  - SUM(CASE WHEN a.regcode <> 'i' AND a.payment_type = '4' THEN a.toted_cost END) AS decimal(12,2)) AS CostBalance,
 MIN(CASE WHEN a.regcode = 'i' THEN a.cdate END) AS datestart, MAX(a.cdate) AS dateend
FROM acconut a LEFT JOIN student s ON s.id_no = a.id_no
WHERE a.billstat = '1' AND (a.regcode = 'i' OR a.payment_type = '4')
GROUP BY a.myear, a.id_no, s.pname, s.name, s.lname
GO
CREATE VIEW Ve_RegisterFinan_SearchStd AS
SELECT s.id_no, s.id_group, s.pname, s.name, s.lname, ISNULL(g.id_level, '') + '/25' + SUBSTRING(s.id_no, 1, 2) AS stuin,
 CASE WHEN ISNULL(s.addyear, '') = '' THEN g.addyear ELSE s.addyear END AS addyear, s.feeregistercash,
 s.stdid_admission, s.idcard AS stdIDcard, g.id_type, s.status, s.tel, st.status_name, s.isDocumentApply
FROM student s LEFT JOIN stu_group g ON g.id_group = s.id_group LEFT JOIN status st ON st.id_status = s.status
GO
-- the status-keeping payments (typecash '4')
CREATE VIEW Ve_Transcript_Cash_Status AS
SELECT accno, term, cdate, toted_cost, id_no FROM acconut WHERE billstat = '1' AND regcode = '4'
GO

-- Registration: regis_costsum = credits x the fee code's rate (p_crd when the course has practice hours, else t_crd)
CREATE VIEW Ve_Register AS
SELECT r.No, r.tb_id, r.tb_term, r.std_id, r.subjcode, r.subjgroup, r.accno, r.online_stat, r.cash_stat, r.reserv_stat,
 r.reg_stat, r.reg_type, r.cashremove, r.reg_no, r.grade, r.regis_credit, c.t_hour AS regis_credit_t,
 c.p_hour AS regis_credit_p, c.o_hour AS regis_credit_o,
 CAST(ISNULL(r.regis_credit, 0) * ISNULL(CASE WHEN c.p_hour <> 0 THEN a.p_crd ELSE a.t_crd END, 0) AS decimal(10,2)) AS regis_costsum,
 t.section, t.teacher1, t.date_start1, t.time_start1, t.time_end1, t.date_start2, t.time_start2, t.time_end2,
 t.date_start3, t.time_start3, t.time_end3, t.room, c.subjname1, c.credit, c.t_hour, c.p_hour, c.o_hour, c.crhr,
 sg.group_tname
FROM register r LEFT JOIN tables t ON t.tb_id = r.tb_id LEFT JOIN course c ON c.subjcode = r.subjcode
 LEFT JOIN subjgroup sg ON sg.id_subjgroup = r.subjgroup LEFT JOIN student s ON s.id_no = r.std_id
 LEFT JOIN stu_group g ON g.id_group = s.id_group
 LEFT JOIN accterm a ON a.id_cashterm = CASE WHEN ISNULL(s.addyear, '') = '' THEN g.addyear ELSE s.addyear END
GO
CREATE VIEW Ve_Register_All AS
SELECT * FROM Ve_Register WHERE ISNULL(grade, '') <> 'W'
GO
CREATE VIEW Ve_tables AS
SELECT t.*, c.subjname1, c.crhr FROM tables t LEFT JOIN course c ON c.subjcode = t.subjcode
GO
-- students registered per course, student type (3rd character of id_no) and programme, for planning the sections
-- of the next term (planTerm): 1/53 plans 2/53, 2/53 and 3/53 plan 1/54
CREATE VIEW Ve_Tables_Print_Section_Finish AS
SELECT r.subjcode, c.subjname1, c.crhr, CAST(COUNT(DISTINCT r.std_id) AS int) AS StdCount, c.faculty, c.p_hour,
 SUBSTRING(r.std_id, 3, 1) AS stdType, p.prg_tname, SUBSTRING(r.subjcode, 1, 3) AS subj_prog, r.tb_term AS regTerm,
 CASE WHEN LEFT(r.tb_term, 1) = '1' THEN '2/' + SUBSTRING(r.tb_term, 3, 2)
  ELSE '1/' + RIGHT('0' + CAST(CAST(SUBSTRING(r.tb_term, 3, 2) AS int) + 1 AS varchar(3)), 2) END AS planTerm
FROM register r JOIN course c ON c.subjcode = r.subjcode LEFT JOIN student s ON s.id_no = r.std_id
 LEFT JOIN stu_group g ON g.id_group = s.id_group LEFT JOIN program p ON p.id_program = g.id_program
WHERE r.reg_stat <> '0'
GROUP BY r.subjcode, c.subjname1, c.crhr, c.faculty, c.p_hour, SUBSTRING(r.std_id, 3, 1), p.prg_tname,
 SUBSTRING(r.subjcode, 1, 3), r.tb_term
GO
CREATE VIEW Ve_Tables_Print_Section_Finish_54 AS
SELECT * FROM Ve_Tables_Print_Section_Finish
GO
-- per section: confirmation counts of its paid registrations (Teach = isConfirmByFaculty, Fac = isConfirmByRegistra,
-- Table = isConfirmByHeaderTables, as the confirm buttons log them 't', 'f', 'r')
CREATE VIEW Ve_Rpt_GradeConfirm_By_Registra AS
SELECT t.tb_id, t.tb_term, t.subjcode, c.subjname1, c.crhr, t.section, te.poname, f.fac_tname, t.isConfirmByFaculty,
 t.isConfirmByRegistra, t.isConfirmByHeaderTables, t.id_type, c.faculty, t.teacher1,
 CAST(SUM(CASE WHEN r.isConfirmByFaculty = '1' THEN 1 ELSE 0 END) AS int) AS ConfirmTeach,
 CAST(SUM(CASE WHEN r.No IS NOT NULL AND ISNULL(r.isConfirmByFaculty, '0') <> '1' THEN 1 ELSE 0 END) AS int) AS ConfirmTeachNot,
 CAST(SUM(CASE WHEN r.isConfirmByRegistra = '1' THEN 1 ELSE 0 END) AS int) AS ConfirmFac,
 CAST(SUM(CASE WHEN r.No IS NOT NULL AND ISNULL(r.isConfirmByRegistra, '0') <> '1' THEN 1 ELSE 0 END) AS int) AS ConfirmFacNot,
 CAST(SUM(CASE WHEN r.isConfirmByHeaderTables = '1' THEN 1 ELSE 0 END) AS int) AS ConfirmTable,
 CAST(SUM(CASE WHEN r.No IS NOT NULL AND ISNULL(r.isConfirmByHeaderTables, '0') <> '1' THEN 1 ELSE 0 END) AS int) AS ConfirmTableNot,
 CAST(SUM(CASE WHEN r.bf_I = '1' THEN 1 ELSE 0 END) AS int) AS CountBF_I
FROM tables t LEFT JOIN course c ON c.subjcode = t.subjcode LEFT JOIN teacher te ON te.sname = t.teacher1
 LEFT JOIN faculty f ON f.id_faculty = c.faculty LEFT JOIN register r ON r.tb_id = t.tb_id AND r.cash_stat = '1'
GROUP BY t.tb_id, t.tb_term, t.subjcode, c.subjname1, c.crhr, t.section, te.poname, f.fac_tname, t.isConfirmByFaculty,
 t.isConfirmByRegistra, t.isConfirmByHeaderTables, t.id_type, c.faculty, t.teacher1
GO

-- Grades. grade_cal: grade points as myGradeConvert gives them for the grades that count in the average (A..E)
CREATE VIEW Vw_Reg_Detail AS
SELECT r.No AS AuNo, r.tb_id, r.tb_term, r.std_id, r.subjcode, c.subjname1, c.subjname2, c.engname1, c.engname2, c.crhr,
 r.regis_credit, r.grade, r.isConfirmByRegistra, r.isConfirmByFaculty, r.isConfirmByHeaderTables, r.subjgroup,
 sg.group_tname, sg.No, sg.transcript, sg.transcripteng, sg.translicence, sg.NoTrans, r.reg_type, r.bf_I, r.cash_stat,
 r.reg_stat, CAST(CASE r.grade WHEN 'A' THEN 4 WHEN 'B+' THEN 3.5 WHEN 'B' THEN 3 WHEN 'C+' THEN 2.5 WHEN 'C' THEN 2
 WHEN 'D+' THEN 1.5 WHEN 'D' THEN 1 WHEN 'E' THEN 0 END AS decimal(3,1)) AS grade_cal
FROM register r LEFT JOIN course c ON c.subjcode = r.subjcode LEFT JOIN subjgroup sg ON sg.id_subjgroup = r.subjgroup
GO
-- paid registrations not withdrawn (cash_stat '1', reg_stat not '0')
CREATE VIEW Ve_Transcrip_Detail_Full AS
SELECT * FROM Vw_Reg_Detail WHERE cash_stat = '1' AND reg_stat <> '0'
GO
CREATE VIEW Ve_Transcrip_Detail AS
SELECT * FROM Ve_Transcrip_Detail_Full
GO
-- the grade-editing grid: every paid registration, withdrawn ones included
CREATE VIEW Ve_Transcrip_Detail_NoFilter AS
SELECT * FROM Vw_Reg_Detail WHERE cash_stat = '1'
GO
-- per grade row: pt points (NULL: not in the average), ps passed (credits earned), ms grade missing ('', '-', 'I'),
-- k1..k3 confirmed by registrar / faculty / header of tables
CREATE VIEW Vw_Grade_Row AS
SELECT std_id, tb_term, SUBSTRING(tb_term, 3, 2) AS yy, ISNULL(regis_credit, 0) AS cr, reg_type, grade, grade_cal AS pt,
 CASE WHEN grade IN ('A', 'B+', 'B', 'C+', 'C', 'D+', 'D', 'S', 'P', N'ก', N'ข', N'ค', N'ง') THEN 1 ELSE 0 END AS ps,
 CASE WHEN grade IS NULL OR LTRIM(RTRIM(grade)) IN ('', '-', 'I') THEN 1 ELSE 0 END AS ms,
 CASE WHEN grade IN ('D', 'D+') THEN 1 ELSE 0 END AS gd, CASE WHEN grade = 'E' THEN 1 ELSE 0 END AS ge,
 CASE WHEN isConfirmByRegistra = '1' THEN 1 ELSE 0 END AS k1, CASE WHEN isConfirmByFaculty = '1' THEN 1 ELSE 0 END AS k2,
 CASE WHEN isConfirmByHeaderTables = '1' THEN 1 ELSE 0 END AS k3
FROM Ve_Transcrip_Detail_Full
GO
-- totals per student: TotCredit earned, TotCalCredit/SumCalGrade/GPA over A..E, OValue/EValue credits transferred
-- (reg_type 'o') and transferred by course (reg_type 'e'), IorNull grades missing
CREATE VIEW Vw_Grade_Sum AS
SELECT std_id, CAST(SUM(ps * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * cr) / SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA,
 CAST(SUM(CASE WHEN reg_type = 'o' THEN cr ELSE 0 END) AS int) AS OValue,
 CAST(SUM(CASE WHEN reg_type = 'e' THEN cr ELSE 0 END) AS int) AS EValue,
 CAST(SUM(ms) AS int) AS IorNull, CAST(SUM(gd) AS int) AS CntD, CAST(SUM(ge) AS int) AS CntE
FROM Vw_Grade_Row GROUP BY std_id
GO
-- the same counting only the grades confirmed at one level (1 registrar, 2 faculty, 3 header of tables)
CREATE VIEW Vw_Grade_Sum1 AS
SELECT std_id, CAST(SUM(ps * k1 * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN k1 = 0 OR pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * k1 * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN k1 = 0 OR pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * k1 * cr) / SUM(CASE WHEN k1 = 0 OR pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA,
 CAST(SUM(CASE WHEN reg_type = 'o' THEN cr ELSE 0 END) AS int) AS OValue,
 CAST(SUM(CASE WHEN reg_type = 'e' THEN cr ELSE 0 END) AS int) AS EValue,
 CAST(SUM(CASE WHEN k1 = 0 THEN 1 ELSE ms END) AS int) AS IorNull
FROM Vw_Grade_Row GROUP BY std_id
GO
CREATE VIEW Vw_Grade_Sum2 AS
SELECT std_id, CAST(SUM(ps * k2 * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN k2 = 0 OR pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * k2 * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN k2 = 0 OR pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * k2 * cr) / SUM(CASE WHEN k2 = 0 OR pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA,
 CAST(SUM(CASE WHEN reg_type = 'o' THEN cr ELSE 0 END) AS int) AS OValue,
 CAST(SUM(CASE WHEN reg_type = 'e' THEN cr ELSE 0 END) AS int) AS EValue,
 CAST(SUM(CASE WHEN k2 = 0 THEN 1 ELSE ms END) AS int) AS IorNull
FROM Vw_Grade_Row GROUP BY std_id
GO
CREATE VIEW Vw_Grade_Sum3 AS
SELECT std_id, CAST(SUM(ps * k3 * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN k3 = 0 OR pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * k3 * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN k3 = 0 OR pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * k3 * cr) / SUM(CASE WHEN k3 = 0 OR pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA,
 CAST(SUM(CASE WHEN reg_type = 'o' THEN cr ELSE 0 END) AS int) AS OValue,
 CAST(SUM(CASE WHEN reg_type = 'e' THEN cr ELSE 0 END) AS int) AS EValue,
 CAST(SUM(CASE WHEN k3 = 0 THEN 1 ELSE ms END) AS int) AS IorNull
FROM Vw_Grade_Row GROUP BY std_id
GO
CREATE VIEW Vw_Grade_Term AS
SELECT std_id, tb_term, CAST(SUM(ps * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * cr) / SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA
FROM Vw_Grade_Row GROUP BY std_id, tb_term
GO
CREATE VIEW Vw_Grade_Year AS
SELECT std_id, yy, CAST(SUM(ps * cr) AS int) AS TotCredit,
 CAST(SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) AS int) AS TotCalCredit,
 CAST(SUM(ISNULL(pt, 0) * cr) AS decimal(10,2)) AS SumCalGrade,
 CAST(CASE WHEN SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) = 0 THEN 0
  ELSE SUM(ISNULL(pt, 0) * cr) / SUM(CASE WHEN pt IS NULL THEN 0 ELSE cr END) END AS decimal(10,4)) AS GPA
FROM Vw_Grade_Row GROUP BY std_id, yy
GO
-- term and year grade reports: the detail rows with the totals of their term / year ('yy')
CREATE VIEW Ve_Transcrip_GradeTerm AS
SELECT d.*, SUBSTRING(d.tb_term, 3, 2) AS yearterm, t.TotCredit, t.SumCalGrade, t.GPA, t.TotCalCredit
FROM Ve_Transcrip_Detail d JOIN Vw_Grade_Term t ON t.std_id = d.std_id AND t.tb_term = d.tb_term
GO
CREATE VIEW Ve_Transcrip_GradeYear AS
SELECT d.*, SUBSTRING(d.tb_term, 3, 2) AS yearterm, y.TotCredit, y.SumCalGrade, y.GPA, y.TotCalCredit
FROM Ve_Transcrip_Detail d JOIN Vw_Grade_Year y ON y.std_id = d.std_id AND y.yy = SUBSTRING(d.tb_term, 3, 2)
GO

-- Students: a student with the names of the codes of the student and its group
CREATE VIEW Vw_Std_Profile AS
SELECT s.id_no, s.id_group, s.pname, s.name, s.lname, s.e_name, s.idcard, s.bdate, s.admdate, s.tmndate, s.dateComplete,
 s.stts, s.status, st.status_name, s.id_olded, s.olded, s.olded2, o.olded_tname, o.olded_ename, s.minor, pm.prg_tname AS minorth,
 pm.prg_ename AS minoreng, s.add1, s.add2, s.zip, s.tel, s.province_n, s.TransFlag, s.remarktranscript, s.remark_register,
 s.finish_type, LTRIM(RTRIM(ISNULL(sc.pname, ''))) + LTRIM(RTRIM(ISNULL(sc.name, ''))) AS School, g.detail, g.flag2y,
 g.id_program, g.id_graduated, p.prg_tname, p.prg_ename, gr.grad_tname, gr.sgrad_tname, gr.grad_ename, gr.grad_field,
 lv.level_tname, ty.type_name, te.poname, f.fac_tname, ISNULL(cr.creditminComplete, 0) AS creditminComplete
FROM student s LEFT JOIN stu_group g ON g.id_group = s.id_group LEFT JOIN status st ON st.id_status = s.status
 LEFT JOIN old_ed o ON o.id_olded = s.id_olded LEFT JOIN program p ON p.id_program = g.id_program
 LEFT JOIN program pm ON pm.id_program = s.minor LEFT JOIN graduated gr ON gr.id_graduated = g.id_graduated
 LEFT JOIN level lv ON lv.id_level = g.id_level LEFT JOIN stu_type ty ON ty.id_type = g.id_type
 LEFT JOIN teacher te ON te.sname = g.teacher LEFT JOIN faculty f ON f.id_faculty = g.id_faculty
 LEFT JOIN credit cr ON cr.id_curr = g.curr LEFT JOIN oldschool sc ON sc.id_sch = s.id_sch
GO
-- IorNullGrade: number of grades still missing, 0 when none (frmTranscrip's graduation prints check "0")
CREATE VIEW Ve_Transcript_Grade_Summary AS
SELECT p.*, ISNULL(g.TotCredit, 0) AS TotCredit, CAST(ISNULL(g.SumCalGrade, 0) AS decimal(10,2)) AS SumCalGrade,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, ISNULL(g.OValue, 0) AS OValue, ISNULL(g.EValue, 0) AS EValue,
 ISNULL(g.TotCalCredit, 0) AS TotCalCredit, g.IorNull AS IorNullGrade
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum g ON g.std_id = p.id_no
GO
-- grades counted only when confirmed: _FacultyConfirm by isConfirmByRegistra, _TeacherConfirm by isConfirmByFaculty,
-- _TableConfirm by isConfirmByHeaderTables (the same pairing as frmTranscrip's grade columns)
CREATE VIEW Ve_Transcript_Grade_Summary_FacultyConfirm AS
SELECT p.*, ISNULL(g.TotCredit, 0) AS TotCredit, CAST(ISNULL(g.SumCalGrade, 0) AS decimal(10,2)) AS SumCalGrade,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, ISNULL(g.OValue, 0) AS OValue, ISNULL(g.EValue, 0) AS EValue,
 ISNULL(g.TotCalCredit, 0) AS TotCalCredit, g.IorNull AS IorNullGrade
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum1 g ON g.std_id = p.id_no
GO
CREATE VIEW Ve_Transcript_Grade_Summary_TeacherConfirm AS
SELECT p.*, ISNULL(g.TotCredit, 0) AS TotCredit, CAST(ISNULL(g.SumCalGrade, 0) AS decimal(10,2)) AS SumCalGrade,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, ISNULL(g.OValue, 0) AS OValue, ISNULL(g.EValue, 0) AS EValue,
 ISNULL(g.TotCalCredit, 0) AS TotCalCredit, g.IorNull AS IorNullGrade
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum2 g ON g.std_id = p.id_no
GO
CREATE VIEW Ve_Transcript_Grade_Summary_TableConfirm AS
SELECT p.*, ISNULL(g.TotCredit, 0) AS TotCredit, CAST(ISNULL(g.SumCalGrade, 0) AS decimal(10,2)) AS SumCalGrade,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, ISNULL(g.OValue, 0) AS OValue, ISNULL(g.EValue, 0) AS EValue,
 ISNULL(g.TotCalCredit, 0) AS TotCalCredit, g.IorNull AS IorNullGrade
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum3 g ON g.std_id = p.id_no
GO
-- status2 (why status 'c' has no honours): 'b' an E, 'a' a D, 'd' transferred credits
CREATE VIEW Ve_Student_Finish AS
SELECT p.id_no, p.pname, p.name, p.lname, p.detail, p.id_group, ISNULL(g.TotCredit, 0) AS SumCredit,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS FieldAVG, p.finish_type, p.status,
 CASE WHEN g.CntE > 0 THEN 'b' WHEN g.CntD > 0 THEN 'a' WHEN g.OValue > 0 OR g.EValue > 0 THEN 'd' ELSE '' END AS status2,
 p.prg_tname, p.bdate, p.creditminComplete, p.grad_tname, ISNULL(g.OValue, 0) AS OValue, ISNULL(g.EValue, 0) AS EValue,
 p.admdate, p.tmndate, p.id_graduated, p.id_program
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum g ON g.std_id = p.id_no
GO
CREATE VIEW Ve_Graduated_Input_Number_Print_Complete AS
SELECT p.id_no, p.pname, p.name, p.lname, p.bdate, CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, p.stts, p.prg_tname,
 p.tmndate, p.dateComplete, p.add1, p.zip, p.tel, ISNULL(g.TotCredit, 0) AS CreditTotal, p.status, p.id_group, p.detail,
 p.idcard, p.grad_tname, p.id_graduated
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum g ON g.std_id = p.id_no
GO
CREATE VIEW Ve_Report_Finish_Profile AS
SELECT p.id_no, LTRIM(RTRIM(p.pname)) + LTRIM(RTRIM(p.name)) + '  ' + LTRIM(RTRIM(p.lname)) AS StdName,
 LTRIM(RTRIM(ISNULL(p.add1, '') + ' ' + ISNULL(p.add2, '') + ' ' + ISNULL(p.province_n, '') + ' ' + ISNULL(p.zip, ''))) AS Address,
 p.olded_tname, p.School, p.bdate, p.admdate, p.tel, p.status_name, p.prg_tname, ISNULL(g.TotCredit, 0) AS TotCredit,
 CAST(ISNULL(g.GPA, 0) AS decimal(10,4)) AS GPA, p.detail,
 CASE WHEN g.CntE > 0 THEN N'มี E' WHEN g.CntD > 0 THEN N'มี D' WHEN g.OValue > 0 OR g.EValue > 0 THEN N'โอนหน่วยกิต' ELSE '' END AS status_name2,
 p.tmndate, p.id_graduated
FROM Vw_Std_Profile p LEFT JOIN Vw_Grade_Sum g ON g.std_id = p.id_no
GO
CREATE VIEW Ve_Student_Samesub AS
SELECT id_no, pname, name, lname, id_group, detail, type_name, level_tname FROM Vw_Std_Profile
GO
CREATE VIEW Ve_Student_Samesub_Old AS
SELECT r.std_id, r.subjcode, c.subjname1, c.crhr, r.grade, sg.group_tname, r.subjgroup, c.credit, c.t_hour, c.p_hour,
 c.o_hour, r.cash_stat, r.reg_type
FROM register r LEFT JOIN course c ON c.subjcode = r.subjcode LEFT JOIN subjgroup sg ON sg.id_subjgroup = r.subjgroup
GO
