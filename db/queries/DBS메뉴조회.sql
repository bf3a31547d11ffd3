-- Menu rows of a product (DRADEREXMenuManager.BuildMenu) in tree order.
SELECT menu_cd, menu_cd_pa, idx, product_cd, menu_type_id, menu_nm, menu_desc, menu_uri, menu_view_yn,
       menu_lvl_fr, menu_lvl_to, upmu_cd, auth_cd, auth_nm, cert_need_yn
  FROM sys_menu
 WHERE product_cd = @product_cd
 ORDER BY idx
