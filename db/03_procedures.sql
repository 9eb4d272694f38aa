SET sql_mode='ORACLE,EMPTY_STRING_IS_NULL';
-- The three procedures the accounting-period screens call through serviceDbHelper.RunProcedure2. Arguments come
-- by position, in the order the callers add them; dates come as 'yyyy/MM/dd' text. VAR_VC_STATE returns '1' on
-- success, otherwise the text the screen shows.
DELIMITER //

-- FormsetAccountDateEdit: start one period of a unit, from VAR_VC_STARTDATE to VAR_VC_ENDDATE (the dialog proposes
-- the month after the unit's last period). Its number VC_MONTH is the month of its start ('YYYY-MM'): the month-end
-- screen writes the start month as the period number (FormDateEndStart) and looks the period up by it.
-- VAR_VC_PRICINGTYPE ('XJXC') has no use here.
CREATE OR REPLACE PROCEDURE PRO_BASE_ACDATESTART(VAR_VC_PRICINGTYPE IN VARCHAR2, VAR_VC_STARTDATE IN VARCHAR2,
  VAR_VC_ENDDATE IN VARCHAR2, VAR_I_UNITID IN NUMBER, VAR_VC_STATE OUT VARCHAR2)
AS
  V_START DATE := STR_TO_DATE(VAR_VC_STARTDATE, '%Y/%m/%d');
  V_END DATE := STR_TO_DATE(VAR_VC_ENDDATE, '%Y/%m/%d');
  V_COUNT NUMBER;
BEGIN
  IF V_START IS NULL OR V_END IS NULL OR V_START > V_END THEN
    VAR_VC_STATE := '期间开始日期不能大于结束日期';
    RETURN;
  END IF;
  SELECT COUNT(1) INTO V_COUNT FROM T_BASE_ACCOUNTDATE
   WHERE I_ID_UNIT = VAR_I_UNITID AND ((DT_BEGINDATE <= V_END AND DT_ENDDATE >= V_START)
      OR VC_MONTH = TO_CHAR(V_START, 'YYYY-MM'));
  IF V_COUNT > 0 THEN
    VAR_VC_STATE := '会计期间时间冲突，无法设置';
    RETURN;
  END IF;
  INSERT INTO T_BASE_ACCOUNTDATE (ID, VC_MONTH, DT_BEGINDATE, DT_ENDDATE, C_STATE, I_ID_UNIT)
  VALUES (T_BASE_ACCOUNTDATE_ID.NEXTVAL, TO_CHAR(V_START, 'YYYY-MM'), V_START, V_END, 'USING', VAR_I_UNITID);
  COMMIT;
  VAR_VC_STATE := '1';
END;
//

-- FormsetAccountDateset: change an open period's dates (END comes before START, as the caller adds them).
CREATE OR REPLACE PROCEDURE PRO_BASE_ACDATEEDIT(VAR_INT_ID_ACCOUNT IN NUMBER, VAR_VC_ENDDATE IN VARCHAR2,
  VAR_VC_STARTDATE IN VARCHAR2, VAR_VC_STATE OUT VARCHAR2)
AS
  V_START DATE := STR_TO_DATE(VAR_VC_STARTDATE, '%Y/%m/%d');
  V_END DATE := STR_TO_DATE(VAR_VC_ENDDATE, '%Y/%m/%d');
  V_COUNT NUMBER;
BEGIN
  SELECT COUNT(1) INTO V_COUNT FROM T_BASE_ACCOUNTDATE WHERE ID = VAR_INT_ID_ACCOUNT AND C_STATE = 'USING';
  IF V_COUNT = 0 THEN
    VAR_VC_STATE := '只能设置【未封帐】的会计期间';
    RETURN;
  END IF;
  IF V_START IS NULL OR V_END IS NULL OR V_START > V_END THEN
    VAR_VC_STATE := '期间开始日期不能大于结束日期';
    RETURN;
  END IF;
  SELECT COUNT(1) INTO V_COUNT FROM T_BASE_ACCOUNTDATE A
   WHERE A.ID != VAR_INT_ID_ACCOUNT AND A.DT_BEGINDATE <= V_END AND A.DT_ENDDATE >= V_START
     AND A.I_ID_UNIT = (SELECT B.I_ID_UNIT FROM T_BASE_ACCOUNTDATE B WHERE B.ID = VAR_INT_ID_ACCOUNT);
  IF V_COUNT > 0 THEN
    VAR_VC_STATE := '会计期间时间冲突，无法设置';
    RETURN;
  END IF;
  UPDATE T_BASE_ACCOUNTDATE SET DT_BEGINDATE = V_START, DT_ENDDATE = V_END WHERE ID = VAR_INT_ID_ACCOUNT;
  COMMIT;
  VAR_VC_STATE := '1';
END;
//

-- FormsetAccountDate_UC.ExecFz: close (封帐) an open period. As the caller's comment says, every other open period of
-- the unit must end before the closing date (the period's end), so an open period after it is refused.
CREATE OR REPLACE PROCEDURE PRO_STORE_STOREEND(VAR_INT_ID_ACCOUNT IN NUMBER, VAR_VC_STATE OUT VARCHAR2)
AS
  V_COUNT NUMBER;
  V_MONTH VARCHAR2(7);
BEGIN
  SELECT COUNT(1) INTO V_COUNT FROM T_BASE_ACCOUNTDATE WHERE ID = VAR_INT_ID_ACCOUNT AND C_STATE = 'USING';
  IF V_COUNT = 0 THEN
    VAR_VC_STATE := '只能封帐【未封帐】的会计期间';
    RETURN;
  END IF;
  SELECT MIN(A.VC_MONTH) INTO V_MONTH FROM T_BASE_ACCOUNTDATE A, T_BASE_ACCOUNTDATE B
   WHERE B.ID = VAR_INT_ID_ACCOUNT AND A.I_ID_UNIT = B.I_ID_UNIT AND A.C_STATE = 'USING'
     AND A.DT_ENDDATE > B.DT_ENDDATE;
  IF V_MONTH IS NOT NULL THEN
    VAR_VC_STATE := '未封帐的会计期间【' || V_MONTH || '】结束日期在封帐日期之后，不允许封帐';
    RETURN;
  END IF;
  UPDATE T_BASE_ACCOUNTDATE SET C_STATE = 'LOCKD' WHERE ID = VAR_INT_ID_ACCOUNT;
  COMMIT;
  VAR_VC_STATE := '1';
END;
//

DELIMITER ;
