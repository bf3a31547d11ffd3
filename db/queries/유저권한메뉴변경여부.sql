-- Menus added since the user's rights were loaded ('기본메뉴': the company's base rights).
SELECT m.menu_cd, m.menu_type_id
  FROM sys_menu m
 WHERE NOT EXISTS (SELECT 1 FROM menu_auth a
                    WHERE a.contract_id = @contract_id AND a.bank_user_id = @bank_user_id AND a.menu_cd = m.menu_cd)
 ORDER BY m.idx
