-- The company's own users (DRADEREXMenuManager.기업유저목록조회).
SELECT online_info_id AS bank_user_id, user_nm, cert_nm, use_yn, reg_dt
  FROM online_info
 WHERE contract_id = @contract_id
   AND ta_yn = 'N'
 ORDER BY online_info_id
