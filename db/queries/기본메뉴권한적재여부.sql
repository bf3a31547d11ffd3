-- A row when the company's base menu rights are loaded.
SELECT menu_cd
  FROM menu_auth
 WHERE contract_id = @contract_id
   AND bank_user_id = '기본메뉴'
 LIMIT 1
