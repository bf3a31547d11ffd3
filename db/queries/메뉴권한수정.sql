-- Sets a user's right to a menu ('기본메뉴': the company's base right): bank_user_id, menu_cd, auth_yn (Y/N).
UPDATE menu_auth
   SET auth_yn = @auth_yn
 WHERE contract_id = @contract_id
   AND bank_user_id = @bank_user_id
   AND menu_cd = @menu_cd
