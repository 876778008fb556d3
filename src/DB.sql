-- Schema and seed of DB.mdb, the program's SQLite database. DB runs this when DB.mdb is missing.
create table b_menu(menuid INTEGER PRIMARY KEY, menuname TEXT, parentno TEXT, url TEXT, num INTEGER, visible TEXT);
create table sys_role(roleid INTEGER PRIMARY KEY, rolename TEXT, au TEXT);
create table b_org(orgid INTEGER PRIMARY KEY, orgname TEXT);
create table sys_admin(admin_id TEXT PRIMARY KEY, admin_password TEXT, role INTEGER, workid INTEGER, AddTime TEXT, org INTEGER);
create table b_worker(workid INTEGER PRIMARY KEY, workname TEXT, tel TEXT, org INTEGER);
create table B_Class(ClassNo INTEGER PRIMARY KEY, ClassName TEXT);
create table b_product(ProductNo INTEGER PRIMARY KEY, ProductName TEXT, ClassNo INTEGER, Price REAL);
create table m_grade(gradeid INTEGER PRIMARY KEY, gradename TEXT);
create table member(member_no TEXT PRIMARY KEY, member_name TEXT, grade INTEGER, sex TEXT, mobile TEXT, password TEXT, balance REAL, leave_times INTEGER, comment TEXT, photo TEXT, addtime TEXT, admin_id TEXT);
create table m_times(member_no TEXT, charge_money REAL, cash REAL, admin_id TEXT, charge_time TEXT);
create table sys_info(ReportTitle TEXT, ReportTel TEXT, PrintReportNum INTEGER);
create table sys_log(admin_id TEXT, action TEXT, logtime TEXT);
create view v_user as
  select a.admin_id, r.au, r.rolename, o.orgname
  from sys_admin a left join sys_role r on a.role = r.roleid left join b_org o on a.org = o.orgid;

insert into b_menu(menuid, menuname, parentno, url, num) values
  (1, '系统菜单', '0', '', 1),
  (2, '会员管理', '1', '', 1),
  (3, '基础设置', '1', '', 2),
  (4, '系统管理', '1', '', 3),
  (5, '新增会员', '2', 'Member.AddMember', 1),
  (6, '会员充值', '2', 'Member.Charge', 2),
  (7, '商品设置', '3', 'Base.Product', 1),
  (8, '员工管理', '3', 'Base.Worker', 2),
  (9, '操作员设置', '4', 'Sys.Operator', 1),
  (10, '数据备份/还原', '4', 'Sys.BackUp', 2);
insert into sys_role(roleid, rolename, au) values
  (1, '管理员', '#1#2#3#4#5#6#7#8#9#10#'),
  (2, '收银员', '#2#5#6#');
insert into b_org(orgid, orgname) values (1, '总部');
insert into sys_admin(admin_id, admin_password, role, workid, AddTime, org) values ('admin', 'admin', 1, 0, '2026-01-01 00:00:00', 1);
insert into m_grade(gradeid, gradename) values (1, '普通会员'), (2, '银卡会员'), (3, '金卡会员');
insert into sys_info(ReportTitle, ReportTel, PrintReportNum) values ('云帆会员管理系统', '400-000-0000', 1);
