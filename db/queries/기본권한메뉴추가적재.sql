-- Adds a new menu to the company's base rights, allowed.
INSERT INTO menu_auth (contract_id, bank_user_id, menu_cd, menu_type_id, auth_yn)
VALUES (@contract_id, '기본메뉴', @menu_cd, @menu_type_id, 'Y')
ON CONFLICT DO NOTHING
