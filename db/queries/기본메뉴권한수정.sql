-- Sets the company's base right to a menu: menu_cd, auth_yn (Y/N).
UPDATE menu_auth
   SET auth_yn = @auth_yn
 WHERE contract_id = @contract_id
   AND bank_user_id = '기본메뉴'
   AND menu_cd = @menu_cd
