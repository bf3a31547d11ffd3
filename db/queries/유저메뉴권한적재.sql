-- Loads the user's menu rights from the company's base rights.
INSERT INTO menu_auth (contract_id, bank_user_id, menu_cd, menu_type_id, auth_yn)
SELECT contract_id, @bank_user_id, menu_cd, menu_type_id, auth_yn
  FROM menu_auth
 WHERE contract_id = @contract_id
   AND bank_user_id = '기본메뉴'
ON CONFLICT DO NOTHING
