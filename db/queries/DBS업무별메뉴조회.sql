-- Menu rows of a product under the menu whose idx is menu_idx (DRADEREXMenuManager.GetMenu).
SELECT m.menu_cd, m.menu_cd_pa, m.idx, m.product_cd, m.menu_type_id, m.menu_nm, m.menu_desc, m.menu_uri,
       m.menu_view_yn, m.menu_lvl_fr, m.menu_lvl_to, m.upmu_cd, m.auth_cd, m.auth_nm, m.cert_need_yn
  FROM sys_menu m
  JOIN sys_menu p ON p.menu_cd = m.menu_cd_pa
 WHERE m.product_cd = @product_cd
   AND p.idx = CAST(@menu_idx AS integer)
 ORDER BY m.idx
