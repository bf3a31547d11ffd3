-- The user online_info_id of the client (SessionHelper.ChangeSession).
SELECT online_info_id, contract_id, user_nm, cert_nm, cert_path, cert_pwd, ta_yn, use_yn
  FROM online_info
 WHERE online_info_id = @online_info_id
   AND ta_yn = @ta_yn
   AND use_yn = @use_yn
