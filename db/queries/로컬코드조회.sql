-- Code tables arCodeGubun (CodeHelper.GetLocalCode), with the Korean and English names: one
-- table per code id, named by it ("#table", see DBService).
SELECT cd_type_id AS "#table", cd_type_id AS code_gbn, cd_key AS code, cd_nm_ko AS code_nm_ko, cd_nm_en AS code_nm_en
  FROM sys_code
 WHERE cd_type_id = ANY(@arCodeGubun)
 ORDER BY cd_type_id, sort_no, cd_key
