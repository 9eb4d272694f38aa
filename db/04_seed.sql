SET sql_mode='ORACLE,EMPTY_STRING_IS_NULL';
-- Rows the program needs to start and show its screens. Seed IDs stay below 1000, where the sequences start.

-- Dictionary types and items. ZZJGLX: kinds of unit (SYS_UNITINFO.I_TYPE, the tree icon); GZYWLX: the bills that
-- have number rules (VC_NO is the bill table); YYDWXZ: kinds of operating unit; CLCX: car models; CLSL: tax rates (%).
INSERT INTO T_BASE_ITEMTYPE (ID, VC_NO, NVC_NAME, I_TREE) VALUES
  (1, 'ZZJGLX', '组织架构类型', 0), (2, 'GZYWLX', '编号规则业务类型', 0), (3, 'YYDWXZ', '营运单位性质', 0),
  (4, 'CLCX', '车辆车型', 0), (5, 'CLSL', '税率', 0);
INSERT INTO T_BASE_ITEMINFO (ID, I_ID_TYPE, I_ID_PARENT, VC_NO, NVC_NAME, VC_PYNO, I_SHOWINDEX, VC_ICONCLS, NVC_ALLNAME, VC_INDEXNO) VALUES
  (1, 1, 0, '001', '公司', 'GS', 1, 'ALLMENU.PNG', '公司', '001'),
  (2, 1, 0, '002', '车队', 'CD', 2, 'ALLMENU.PNG', '车队', '002'),
  (11, 2, 0, 'T_BS_MONEY', '费用录入', 'FYLR', 1, NULL, '费用录入', '001'),
  (12, 2, 0, 'T_BS_MONEYIN', '其他收入录入', 'QTSRLR', 2, NULL, '其他收入录入', '002'),
  (13, 2, 0, 'T_BS_TICKETS', '票款录入', 'PKLR', 3, NULL, '票款录入', '003'),
  (21, 3, 0, '001', '自营', 'ZY', 1, NULL, '自营', '001'),
  (22, 3, 0, '002', '挂靠', 'GK', 2, NULL, '挂靠', '002'),
  (31, 4, 0, '001', '大型客车', 'DXKC', 1, NULL, '大型客车', '001'),
  (32, 4, 0, '002', '中型客车', 'ZXKC', 2, NULL, '中型客车', '002'),
  (33, 4, 0, '003', '小型客车', 'XXKC', 3, NULL, '小型客车', '003'),
  (41, 5, 0, '001', '3', '3', 1, NULL, '3', '001'),
  (42, 5, 0, '002', '6', '6', 2, NULL, '6', '002');

-- Units: the company (root, I_PARENTID 0) and two fleets under it
INSERT INTO SYS_UNITINFO (ID, VC_UNITNO, VC_UNITNAME, NVC_ALLNAME, VC_INDEXNO, I_PARENTID, I_TYPE, C_STATE) VALUES
  (1, '01', '总公司', '总公司', '001', 0, 1, '1'),
  (2, '0101', '第一车队', '总公司-第一车队', '001001', 1, 2, '1'),
  (3, '0102', '第二车队', '总公司-第二车队', '001002', 1, 2, '1');

-- The user (log in as admin / admin; the password is kept as typed), the role, and the user's place in every unit
INSERT INTO SYS_USERINFO (ID, VC_USERNAME, VC_PYNO, VC_PASSWORD, C_STATE) VALUES (1, 'admin', 'ADMIN', 'admin', '1');
INSERT INTO SYS_ROLEINFO (ID, VC_ROLENAME, C_STATE) VALUES (1, '系统管理员', '1');
INSERT INTO SYS_UNITUSER (ID, I_UNITID, I_USERID, I_ROLEID, C_STATE) VALUES (1, 1, 1, 1, '1'), (2, 2, 1, 1, '1'), (3, 3, 1, 1, '1');
INSERT INTO SYS_UUDRIGHTS (ID, I_ID_USER, I_ID_UNIT) VALUES (1, 1, 1), (2, 1, 2), (3, 1, 3);

-- Accounting period covering today for each unit, and the user's current period in each unit
INSERT INTO T_BASE_ACCOUNTDATE (ID, VC_MONTH, DT_BEGINDATE, DT_ENDDATE, C_STATE, I_ID_UNIT) VALUES
  (1, '2026-12', DATE '2026-12-01', DATE '2026-12-31', 'USING', 1),
  (2, '2026-12', DATE '2026-12-01', DATE '2026-12-31', 'USING', 2),
  (3, '2026-12', DATE '2026-12-01', DATE '2026-12-31', 'USING', 3);
INSERT INTO T_BS_USERACDATE (ID, I_ID_ACDATE, I_ID_USER, I_ID_UNIT) VALUES (1, 1, 1, 1), (2, 2, 1, 2), (3, 3, 1, 3);

-- Parameters: TICKETTYPENO names (VC_NO) the root of the ticket items among the income/expense items
INSERT INTO T_BASE_PARAMINFO (ID, VC_NO, VC_VALUE) VALUES (1, 'TICKETTYPENO', '01');
INSERT INTO T_BS_MONEYIOTYPE (ID, I_STATE, I_IOTYPE, VC_NO, I_ID_PARENT, NVC_NAME, VC_PYNO, VC_ALLNO, NVC_ALLNAME, VC_INDEXNO, I_ID_UNIT, I_ID_USER)
  VALUES (1, 1, 1, '01', 0, '票款', 'PK', '01', '票款', '001', 1, 1);
INSERT INTO T_BS_ATTACHTYPE (ID, VC_TABLENO, VC_ABOUTFIELD) VALUES (1, 'T_BS_CARINFO', 'VC_NO');
INSERT INTO T_CHECK_TABLE (ID, NVC_REMARK) VALUES (1, '费用录入'), (2, '其他收入录入'), (3, '票款录入');

-- Bill-number rules, one active rule for all units (I_ID_UNIT 0) per bill table: prefix + yyyyMM + 4-digit number
-- restarting every month
INSERT INTO T_BASE_NORULE (ID, I_STATE, VC_NO, NVC_NAME, I_ID_ITEM, NVC_FIELD, I_ALLOWXS, I_ALLOWXG, I_ALLOWDH, I_PARENTQZ, NVC_SPLITCHAR, NVC_REMARK, I_ID_UNIT) VALUES
  (1, 1, '001', '费用单号', 11, 'VC_NO', 0, 0, 0, 0, NULL, NULL, 0),
  (2, 1, '002', '其他收入单号', 12, 'VC_NO', 0, 0, 0, 0, NULL, NULL, 0),
  (3, 1, '003', '票款单号', 13, 'VC_NO', 0, 0, 0, 0, NULL, NULL, 0);
INSERT INTO T_BASE_NORULEDETAIL (ID, I_ID_RULE, I_INDEX, VC_TYPE, VC_VALUE, I_LENGTH, I_STEPLEN, I_STARTVALUE, VC_BW, VC_FORMAT, VC_RESETTYPE, I_NOWVALUE) VALUES
  (1, 1, 1, '固定值', 'FY', NULL, NULL, NULL, NULL, NULL, NULL, 0),
  (2, 1, 2, '系统日期', NULL, NULL, NULL, NULL, NULL, 'YYYYMM', NULL, 0),
  (3, 1, 3, '顺序号', NULL, 4, 1, 1, '0+', NULL, 'mm', 0),
  (4, 2, 1, '固定值', 'SR', NULL, NULL, NULL, NULL, NULL, NULL, 0),
  (5, 2, 2, '系统日期', NULL, NULL, NULL, NULL, NULL, 'YYYYMM', NULL, 0),
  (6, 2, 3, '顺序号', NULL, 4, 1, 1, '0+', NULL, 'mm', 0),
  (7, 3, 1, '固定值', 'PK', NULL, NULL, NULL, NULL, NULL, NULL, 0),
  (8, 3, 2, '系统日期', NULL, NULL, NULL, NULL, NULL, 'YYYYMM', NULL, 0),
  (9, 3, 3, '顺序号', NULL, 4, 1, 1, '0+', NULL, 'mm', 0);

-- Menu: folders (no URL) and a page for every screen opened by name
INSERT INTO SYS_PAGEINFO (ID, VC_PAGENAME, VC_PAGEURL, I_PARENTID, I_SHOWINDEX, VC_ICONCLS, C_STATE) VALUES
  (1, '系统管理', NULL, 0, 1, 'ALLMENU.PNG', '1'),
  (2, '基础资料', NULL, 0, 2, 'ALLMENU.PNG', '1'),
  (3, '车辆管理', NULL, 0, 3, 'ALLMENU.PNG', '1'),
  (4, '车站管理', NULL, 0, 4, 'ALLMENU.PNG', '1'),
  (5, '业务录入', NULL, 0, 5, 'ALLMENU.PNG', '1'),
  (6, '期间管理', NULL, 0, 6, 'ALLMENU.PNG', '1'),
  (9, '测试', NULL, 0, 9, 'ALLMENU.PNG', '1'),
  (101, '常用功能', 'BaseInfoForm.FormFlowChart', 1, 1, NULL, '1'),
  (102, '人员调动', 'BaseInfoForm.FormUserMove', 1, 2, NULL, '1'),
  (103, '审批流程设置', 'BaseInfoForm.FormsetChekcFlow', 1, 3, NULL, '1'),
  (104, '编号规则设置', 'BaseInfoForm.FormNoRule', 1, 4, NULL, '1'),
  (201, '基础资料', 'BaseInfoForm.FormItemInfo', 2, 1, NULL, '1'),
  (202, '分类设置', 'BaseInfoForm.FormTypeSet', 2, 2, NULL, '1'),
  (203, '收支项目管理', 'InOutForm.InOutTypeForm', 2, 3, NULL, '1'),
  (301, '车辆信息管理', 'CarForm.OBLETROCarInfoForm', 3, 1, NULL, '1'),
  (302, '车辆类型信息', 'CarForm.OBLETROCarTypeForm', 3, 2, NULL, '1'),
  (303, '营运单位', 'CarForm.ComeGoUnitForm', 3, 3, NULL, '1'),
  (304, '规费管理', 'CarForm.GuiFeiForm', 3, 4, NULL, '1'),
  (401, '车站信息管理', 'StationForm.StationInfoForm', 4, 1, NULL, '1'),
  (402, '票款信息', 'StationForm.StationTicketForm', 4, 2, NULL, '1'),
  (501, '费用录入', 'InOutForm.MoneyForm', 5, 1, NULL, '1'),
  (502, '其他收入录入', 'InOutForm.MoneyInForm', 5, 2, NULL, '1'),
  (503, '票款录入', 'InOutForm.TicketForm', 5, 3, NULL, '1'),
  (601, '会计期间设置', 'BaseInfoForm.FormsetAccountDate', 6, 1, NULL, '1'),
  (602, '本月会计期间设置', 'BaseInfoForm.FormsetUserAccountDate', 6, 2, NULL, '1'),
  (603, '期末处理', 'BaseInfoForm.FormDateEnd', 6, 3, NULL, '1'),
  (901, '报表测试', 'TestForm.Form2', 9, 1, NULL, '1'),
  (902, '控件测试', 'SystemForm.FormTest2', 9, 2, NULL, '1');

-- Toolbar functions per page: VC_FUNCNO is the key the screen's ToolClick switches on, I_TOOLBARNO the toolbar
-- (1 the list; 2 and 3 the dialogs a list opens with its own page: edit forms, car types, car use dates, item aids)
INSERT INTO SYS_FUNCINFO (ID, I_PAGEID, VC_FUNCNO, VC_FUNCNAME, I_TOOLBARNO, I_SHOWINDEX) VALUES
  (10201, 102, 'fun_add', '添加', 1, 1), (10202, 102, 'fun_edit', '修改', 1, 2),
  (10203, 102, 'fun_drop', '删除', 1, 3), (10204, 102, 'fun_examine', '审核', 1, 4),
  (10301, 103, 'addtype', '新增流程', 1, 1), (10302, 103, 'edittype', '修改流程', 1, 2),
  (10303, 103, 'deletetype', '启用/禁用流程', 1, 3), (10304, 103, 'addnode', '新增节点', 1, 4),
  (10305, 103, 'editnode', '修改节点', 1, 5), (10306, 103, 'deletenode', '启用/禁用节点', 1, 6),
  (10307, 103, 'addrole', '新增角色', 1, 7), (10308, 103, 'editrole', '修改角色', 1, 8),
  (10309, 103, 'deleterole', '删除角色', 1, 9),
  (10401, 104, 'addnorule', '新增', 1, 1), (10402, 104, 'editnorule', '修改', 1, 2),
  (10403, 104, 'deletenorule', '启用/禁用', 1, 3), (10404, 104, 'delnorule', '删除', 1, 4),
  (20101, 201, 'fun_add', '新增', 1, 1), (20102, 201, 'fun_edit', '修改', 1, 2),
  (20103, 201, 'fun_no', '启用/禁用', 1, 3), (20104, 201, 'fun_setdefault', '设为默认', 1, 4),
  (20105, 201, 'func_tree', '树形', 1, 5),
  (20201, 202, 'fun_add', '新增', 1, 1), (20202, 202, 'fun_edit', '修改', 1, 2),
  (20203, 202, 'fun_delete', '删除', 1, 3), (20204, 202, 'fun_no', '启用/禁用', 1, 4),
  (20301, 203, 'func_add', '新增', 1, 1), (20302, 203, 'func_edit', '编辑', 1, 2),
  (20303, 203, 'func_delete', '删除', 1, 3), (20304, 203, 'func_state', '启用/禁用', 1, 4),
  (20305, 203, 'func_fztype', '辅助项目', 1, 5),
  (20311, 203, 'func_add', '新增', 2, 1), (20312, 203, 'func_save', '保存', 2, 2), (20313, 203, 'func_delete', '删除', 2, 3),
  (20321, 203, 'func_add', '新增', 3, 1), (20322, 203, 'func_save', '保存', 3, 2), (20323, 203, 'func_delete', '删除', 3, 3),
  (30101, 301, 'fun_add', '新增', 1, 1), (30102, 301, 'fun_update', '修改', 1, 2),
  (30103, 301, 'fun_delete', '删除', 1, 3), (30104, 301, 'fun_state', '启用/禁用', 1, 4),
  (30105, 301, 'fun_type', '车辆类型', 1, 5), (30106, 301, 'fun_enter', '批量导入', 1, 6),
  (30111, 301, 'fun_add', '新增', 2, 1), (30112, 301, 'fun_update', '修改', 2, 2),
  (30113, 301, 'fun_delete', '删除', 2, 3), (30114, 301, 'fun_state', '启用/禁用', 2, 4),
  (30121, 301, 'fun_dateadd', '添加', 3, 1), (30122, 301, 'fun_deletedate', '删除', 3, 2),
  (30123, 301, 'fun_up', '上移', 3, 3), (30124, 301, 'fun_down', '下移', 3, 4), (30125, 301, 'fun_savedate', '保存', 3, 5),
  (30211, 302, 'fun_add', '新增', 2, 1), (30212, 302, 'fun_update', '修改', 2, 2),
  (30213, 302, 'fun_delete', '删除', 2, 3), (30214, 302, 'fun_state', '启用/禁用', 2, 4),
  (30301, 303, 'func_add', '新增', 1, 1), (30302, 303, 'func_edit', '修改', 1, 2),
  (30303, 303, 'func_delete', '删除', 1, 3), (30304, 303, 'func_state', '启用/禁用', 1, 4),
  (30401, 304, 'fun_add', '规费设置', 1, 1), (30402, 304, 'fun_save', '保存', 1, 2),
  (40101, 401, 'fun_add', '添加', 1, 1), (40102, 401, 'fun_edit', '修改', 1, 2),
  (40103, 401, 'fun_delete', '删除', 1, 3), (40104, 401, 'fun_state', '启用/禁用', 1, 4),
  (40201, 402, 'fun_save', '保存', 1, 1),
  (50101, 501, 'fun_add', '新增', 1, 1), (50102, 501, 'fun_edit', '修改', 1, 2), (50103, 501, 'fun_delete', '删除', 1, 3),
  (50104, 501, 'fun_check', '审核/反审核', 1, 4), (50105, 501, 'fun_read', '查看', 1, 5), (50106, 501, 'fun_copy', '复制', 1, 6),
  (50107, 501, 'fun_print', '打印', 1, 7), (50108, 501, 'fun_import', '导入', 1, 8),
  (50111, 501, 'fun_add', '添加明细', 2, 1), (50112, 501, 'fun_delete', '删除明细', 2, 2),
  (50201, 502, 'fun_add', '新增', 1, 1), (50202, 502, 'fun_edit', '修改', 1, 2), (50203, 502, 'fun_delete', '删除', 1, 3),
  (50204, 502, 'fun_check', '审核/反审核', 1, 4), (50205, 502, 'fun_read', '查看', 1, 5), (50206, 502, 'fun_copy', '复制', 1, 6),
  (50207, 502, 'fun_print', '打印', 1, 7), (50208, 502, 'fun_import', '导入', 1, 8),
  (50211, 502, 'fun_add', '添加明细', 2, 1), (50212, 502, 'fun_delete', '删除明细', 2, 2),
  (50301, 503, 'fun_add', '新增', 1, 1), (50302, 503, 'fun_edit', '修改', 1, 2), (50303, 503, 'fun_delete', '删除', 1, 3),
  (50304, 503, 'fun_check', '审核/反审核', 1, 4), (50305, 503, 'fun_read', '查看', 1, 5), (50306, 503, 'fun_copy', '复制', 1, 6),
  (50307, 503, 'fun_print', '打印', 1, 7), (50308, 503, 'fun_import', '导入', 1, 8),
  (50311, 503, 'fun_add', '添加明细', 2, 1), (50312, 503, 'fun_delete', '删除明细', 2, 2),
  (60101, 601, 'fun_start', '启用', 1, 1), (60102, 601, 'fun_set', '设置', 1, 2), (60103, 601, 'fun_delete', '删除', 1, 3),
  (60104, 601, 'fun_fz', '财务封帐', 1, 4), (60105, 601, 'fun_cencel', '取消封帐', 1, 5), (60106, 601, 'fun_copy', '复制', 1, 6),
  (60201, 602, 'fun_set', '设置', 1, 1),
  (60301, 603, 'fun_start', '发放设置', 1, 1), (60302, 603, 'fun_jizhang', '记账', 1, 2), (60303, 603, 'fun_fjizhang', '反记账', 1, 3),
  (60304, 603, 'fun_zdff', '自动发放', 1, 4), (60305, 603, 'fun_save', '保存', 1, 5), (60306, 603, 'fun_jiezhang', '结账', 1, 6),
  (60307, 603, 'fun_uncheckout', '反结账', 1, 7),
  (90201, 902, 'readpage', '读取页面', 1, 1);

-- The role may open every page and use every function
INSERT INTO SYS_PAGERIGHT (ID, I_ROLEID, I_PAGEID) SELECT ID, 1, ID FROM SYS_PAGEINFO;
INSERT INTO SYS_FUNCRIGHT (ID, I_ROLEID, I_FUNCID) SELECT ID, 1, ID FROM SYS_FUNCINFO;

-- The report TestForm.Form2 draws (ID 1841): CB_SQL is DEncrypt2.Encrypt of a query under the DESKey setting
-- (users per unit); the chart settings it applies, in ID order
INSERT INTO SYS_REPORT (ID, CB_SQL) VALUES (1841, '650FDA3548EEF2D569E75CA74C90A373C781E878D6181C23C30DA47E0D9DCEA8AFB4BB4E8853F89B7BB7E46B6AB3BCDFE236D110C259BB68E2BB82DE6D81997C4E86D07B8860A7750B360E96E2F537BEDDA4D53C0FCDCCCCB723ED3512C97EFEEDEF4A7B56EE95E9F01D57B83FE80641BFCA891D01A629CCC8B01CC7DAB46BCE877D6F00784D1C6EC8CF89A3F5C1C652D97419983B658A33949C69960CA78B788F0C04DE7E51D3FE6B4C6F3CFC133D5B');
INSERT INTO SYS_REPORT_PARAMSCHART (ID, I_ID_REPORT, VC_ATTR, VC_VALUE) VALUES
  (1, 1841, 'CHARTTYPE', 'ColumnChart'), (2, 1841, 'COLUMNTITLE', '1'), (3, 1841, 'TOPTITLE', '各单位人数'),
  (4, 1841, 'TOPTITLEALIGN', 'Center'), (5, 1841, 'BOTTOMTITLE', '单位'), (6, 1841, 'BOTTOMTITLEALIGN', 'Center'),
  (7, 1841, 'DEFAULTTEXT', '无数据'), (8, 1841, 'SIGNICON', '1'), (9, 1841, 'ICONPER', '20'), (10, 1841, 'ICONMARGIN', 'Bottom');
