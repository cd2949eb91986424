-- PRIRINO: the rows the program needs to start and open its screens (no test data).
-- Dates are 'dd/MM/yyyy' text in the Thai Buddhist era, as the program parses them under th-TH.
INSERT INTO configsystem (term, budget, reservstart, reservstop, creditlimit, creditlimit1, credit_ge, yearterm, licenname,
 licenpos1, licenpos2, fine, termregdefault, datelimitcash, termfinance, fundstart, fundend, cashstart, cashend, fundstart1,
 fundend1, cashstart1, cashend1)
VALUES ('1/53', '2553', '01/06/2553', '30/06/2553', 22, 25, 0, '2553', N'นายทะเบียน', N'นายทะเบียน',
 N'ผู้อำนวยการสำนักส่งเสริมวิชาการและงานทะเบียน', 0, '1/2553', '15/07/2553', '1/53', '01/06/2553', '30/09/2553',
 '01/06/2553', '15/07/2553', '01/11/2553', '31/03/2554', '01/11/2553', '15/12/2553')
GO
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('1', N'เงินสด')
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('2', N'กรอ.')
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('3', N'กยศ.')
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('4', N'เหมาจ่าย (งบประมาณ)')
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('5', N'ไม่ใช้งาน')
INSERT INTO paymenttype (payment_type, payment_typename) VALUES ('6', N'ทุนอื่น ๆ')
GO
INSERT INTO typecash (code_type, typename) VALUES ('1', N'ค่าลงทะเบียนเรียน')
INSERT INTO typecash (code_type, typename) VALUES ('2', N'ค่าลงทะเบียนเพิ่ม')
INSERT INTO typecash (code_type, typename) VALUES ('3', N'คืนเงินถอนรายวิชา')
INSERT INTO typecash (code_type, typename) VALUES ('4', N'ค่ารักษาสภาพนักศึกษา')
INSERT INTO typecash (code_type, typename) VALUES ('i', N'ค่าธรรมเนียมแบบเหมาจ่าย')
INSERT INTO typecash (code_type, typename) VALUES ('z', N'ค่าธรรมเนียม กยศ.')
INSERT INTO typecash (code_type, typename) VALUES ('l', N'ค่าคืนสภาพนักศึกษา')
GO
INSERT INTO cash_person (code, name) VALUES ('001', N'ผู้ดูแลระบบ')
GO
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('1', N'คณะครุศาสตร์')
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('2', N'คณะมนุษยศาสตร์และสังคมศาสตร์')
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('3', N'คณะวิทยาการจัดการ')
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('4', N'คณะเทคโนโลยีอุตสาหกรรม')
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('5', N'คณะวิทยาศาสตร์และเทคโนโลยี')
INSERT INTO faculty (id_faculty, fac_tname) VALUES ('A', N'สำนักส่งเสริมวิชาการและงานทะเบียน')
GO
INSERT INTO stu_type (id_type, type_name) VALUES ('1', N'ภาคปกติ')
INSERT INTO stu_type (id_type, type_name) VALUES ('2', N'ภาคพิเศษ (กศ.บป.)')
GO
INSERT INTO level (id_level, level_tname) VALUES ('1', N'ปริญญาตรี')
INSERT INTO level (id_level, level_tname) VALUES ('2', N'ปริญญาตรี (ต่อเนื่อง)')
GO
INSERT INTO program (id_program, prg_tname, prg_ename) VALUES ('001', N'การศึกษาทั่วไป', 'General Education')
GO
INSERT INTO graduated (id_graduated, grad_tname, sgrad_tname, grad_ename, grad_field, finish)
VALUES ('01', N'ครุศาสตรบัณฑิต', N'ค.บ.', 'Bachelor of Education', N'การศึกษา', '1')
INSERT INTO graduated (id_graduated, grad_tname, sgrad_tname, grad_ename, grad_field, finish)
VALUES ('02', N'วิทยาศาสตรบัณฑิต', N'วท.บ.', 'Bachelor of Science', N'วิทยาศาสตร์', '2')
GO
INSERT INTO status (id_status, status_name) VALUES ('9', N'กำลังศึกษา')
INSERT INTO status (id_status, status_name) VALUES ('1', N'รักษาสภาพ')
INSERT INTO status (id_status, status_name) VALUES ('a', N'สำเร็จการศึกษา เกียรตินิยมอันดับ 1')
INSERT INTO status (id_status, status_name) VALUES ('b', N'สำเร็จการศึกษา เกียรตินิยมอันดับ 2')
INSERT INTO status (id_status, status_name) VALUES ('c', N'สำเร็จการศึกษา')
GO
INSERT INTO subjgroup (id_subjgroup, group_tname, No, transcript, transcripteng, NoTrans, translicence)
VALUES ('1', N'หมวดวิชาศึกษาทั่วไป', 1, N'หมวดวิชาศึกษาทั่วไป', 'General Education', 1, N'วิชาศึกษาทั่วไป')
INSERT INTO subjgroup (id_subjgroup, group_tname, No, transcript, transcripteng, NoTrans, translicence)
VALUES ('2', N'หมวดวิชาเฉพาะด้าน', 2, N'หมวดวิชาเฉพาะด้าน', 'Specialized Courses', 2, N'วิชาเฉพาะด้าน')
INSERT INTO subjgroup (id_subjgroup, group_tname, No, transcript, transcripteng, NoTrans, translicence)
VALUES ('3', N'หมวดวิชาเลือกเสรี', 3, N'หมวดวิชาเลือกเสรี', 'Free Electives', 3, N'วิชาเลือกเสรี')
GO
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('A', N'01 ดีเยี่ยม')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('B+', N'02 ดีมาก')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('B', N'03 ดี')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('C+', N'04 ดีพอใช้')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('C', N'05 พอใช้')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('D+', N'06 อ่อน')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('D', N'07 อ่อนมาก')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('E', N'08 ตก')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('I', N'09 ไม่สมบูรณ์')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('W', N'10 ถอนรายวิชา')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('S', N'11 ผ่าน')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('U', N'12 ไม่ผ่าน')
INSERT INTO txtgrade (id_grade, grade_name) VALUES ('-', N'13 ยังไม่มีผลการเรียน')
GO
INSERT INTO day_midtest (mid_idday, mid_daytest) VALUES ('1', N'สอบกลางภาค')
INSERT INTO day_midtest (mid_idday, mid_daytest) VALUES ('2', N'สอบปลายภาค')
GO
-- the administrator: admin / admin (user_pass = myMD5Convert.myMD5("admin")), level 1, every right
INSERT INTO userlogin (user_name, user_pass, user_fullname, user_level, flag, remark, cash_person, dep_id, mnuFinan,
 mnuFinan_Child, mnuCurr, mnuCurr_Child, mnuStd, mnuStd_Child, mnuReg, mnuReg_Child, mnuProcess, mnuProcess_Child,
 mnuRegistra, mnuRegistra_Child, mnuNew, mnuNew_Child, mnuLoan, mnuLoan_Child)
VALUES ('admin', '21-23-2F-29-7A-57-A5-A7-43-89-4A-0E-4A-80-1F-C3', N'ผู้ดูแลระบบ', '1', '1', N'ผู้ดูแลระบบ', '001', '1',
 '1', '1111111', '1', '111111111111111111111111111111111111111111', '1', '111111111111111111111111111111',
 '1', '111111111111111111', '1', '111111111111111111111111111', '1', '111', '1', '1111', '1', '1111')
GO
