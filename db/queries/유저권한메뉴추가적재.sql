-- Adds a new menu to the user's rights as the company's base right has it, else allowed
-- ('기본메뉴': adds the base right, allowed).
INSERT INTO menu_auth (contract_id, bank_user_id, menu_cd, menu_type_id, auth_yn)
SELECT @contract_id, @bank_user_id, m.menu_cd, m.menu_type_id, coalesce(b.auth_yn, 'Y')
  FROM sys_menu m
  LEFT JOIN menu_auth b ON b.contract_id = @contract_id AND b.bank_user_id = '기본메뉴' AND b.menu_cd = m.menu_cd
 WHERE m.menu_cd = @menu_cd
ON CONFLICT DO NOTHING
