-- Loads the company's base menu rights: every menu allowed.
INSERT INTO menu_auth (contract_id, bank_user_id, menu_cd, menu_type_id, auth_yn)
SELECT @contract_id, '기본메뉴', menu_cd, menu_type_id, 'Y'
  FROM sys_menu
ON CONFLICT DO NOTHING
