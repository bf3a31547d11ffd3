-- Every common code (KSNetUtility.GetComCode; GetComboTable picks one cd_type_id).
SELECT cd_type_id, cd_key, cd_nm_ko AS cd_nm
  FROM sys_code
 ORDER BY cd_type_id, sort_no, cd_key
