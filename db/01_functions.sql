SET sql_mode='ORACLE,EMPTY_STRING_IS_NULL';
-- What MariaDB lacks of Oracle and the given SQL uses: TO_DATE, TO_NUMBER, the dictionary views, PageView's temp table.

-- TO_DATE(text, Oracle format): YYYY MM DD HH24 MI SS in any letter case, '-' or '/', other characters of the
-- format ignored; a missing month or day is 1; NULL or empty text gives NULL.
DELIMITER //
CREATE OR REPLACE FUNCTION TO_DATE(p_str VARCHAR2, p_fmt VARCHAR2) RETURN DATE DETERMINISTIC AS
  v_str VARCHAR2(100);
  v_fmt VARCHAR2(100);
BEGIN
  IF p_str IS NULL OR LENGTH(TRIM(p_str)) = 0 THEN
    RETURN NULL;
  END IF;
  v_str := REPLACE(TRIM(p_str), '/', '-');
  v_fmt := REGEXP_REPLACE(UPPER(REPLACE(p_fmt, '/', '-')), '[^A-Z0-9: -]', '');
  IF INSTR(v_fmt, 'MM') = 0 THEN
    v_str := v_str || '-01';
    v_fmt := v_fmt || '-MM';
  END IF;
  IF INSTR(v_fmt, 'DD') = 0 THEN
    v_str := v_str || '-01';
    v_fmt := v_fmt || '-DD';
  END IF;
  v_fmt := REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v_fmt, 'YYYY', '%Y'), 'MM', '%m'), 'DD', '%d'), 'HH24', '%H'), 'MI', '%i'), 'SS', '%s');
  RETURN STR_TO_DATE(v_str, v_fmt);
END;
//
DELIMITER ;

-- TO_NUMBER(text): the number that the text holds.
DELIMITER //
CREATE OR REPLACE FUNCTION TO_NUMBER(p_str VARCHAR2) RETURN DECIMAL(38,10) DETERMINISTIC AS
BEGIN
  RETURN CAST(p_str AS DECIMAL(38,10));
END;
//
DELIMITER ;

-- Oracle's dictionary views over information_schema for the current database (both letter cases are used).
CREATE OR REPLACE VIEW USER_TAB_COLUMNS AS
  SELECT UPPER(TABLE_NAME) AS TABLE_NAME, UPPER(COLUMN_NAME) AS COLUMN_NAME, UPPER(DATA_TYPE) AS DATA_TYPE, ORDINAL_POSITION AS COLUMN_ID
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW user_tab_columns AS
  SELECT UPPER(TABLE_NAME) AS TABLE_NAME, UPPER(COLUMN_NAME) AS COLUMN_NAME, UPPER(DATA_TYPE) AS DATA_TYPE, ORDINAL_POSITION AS COLUMN_ID
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();
CREATE OR REPLACE VIEW USER_COL_COMMENTS AS
  SELECT UPPER(TABLE_NAME) AS TABLE_NAME, UPPER(COLUMN_NAME) AS COLUMN_NAME, COLUMN_COMMENT AS COMMENTS
  FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE();

-- Keys handed over by ZenviVex's PageView when a RefColumn lookup has 500 keys or more.
CREATE TABLE T_TEMP_PAGEVIEW (
  KEYVALUE VARCHAR2(20),
  REFKEYCOLVALUE NUMBER(18)
);
