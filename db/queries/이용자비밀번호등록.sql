-- Registers the user's password management record when missing and tells whether the
-- password must be changed (BL 이용자비밀번호등록).
INSERT INTO user_pwd_mng (contract_id, bank_user_id, cust_nm)
VALUES (@contract_id, @bank_user_id, coalesce(@cust_nm, ''))
ON CONFLICT (contract_id, bank_user_id) DO UPDATE SET cust_nm = EXCLUDED.cust_nm;
SELECT chg_need_yn
  FROM user_pwd_mng
 WHERE contract_id = @contract_id
   AND bank_user_id = @bank_user_id
