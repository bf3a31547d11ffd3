-- One code table (CodeHelper.GetCode): key and value of the codes of cd_gbnm.
SELECT cd_key AS "key", cd_nm_ko AS "value"
  FROM sys_code
 WHERE cd_type_id = @cd_gbnm
 ORDER BY sort_no, cd_key
