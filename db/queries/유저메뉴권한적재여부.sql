-- A row when the user's menu rights are loaded ('기본메뉴': the company's base rights).
SELECT menu_cd
  FROM menu_auth
 WHERE contract_id = @contract_id
   AND bank_user_id = @bank_user_id
 LIMIT 1
