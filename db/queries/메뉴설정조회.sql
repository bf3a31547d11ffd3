-- The menu rights of a user ('기본메뉴': the company's base rights): user_auth the user's,
-- master_auth the base right (DRADEREXMenuManager.CheckAuth refuses a menu when either is 'N').
SELECT m.menu_cd, m.menu_cd_pa, m.menu_nm, m.menu_type_id, u.auth_yn AS user_auth, b.auth_yn AS master_auth
  FROM menu_auth u
  JOIN sys_menu m ON m.menu_cd = u.menu_cd
  LEFT JOIN menu_auth b ON b.contract_id = u.contract_id AND b.bank_user_id = '기본메뉴' AND b.menu_cd = u.menu_cd
 WHERE u.contract_id = @contract_id
   AND u.bank_user_id = @bank_user_id
 ORDER BY m.idx
