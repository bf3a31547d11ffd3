-- The user's my menu.
SELECT idx, idx_pa, menu_type_id, menu_cd, view_nm, view_odr
  FROM my_menu
 WHERE contract_id = @contract_id
   AND bank_user_id = @bank_user_id
 ORDER BY view_odr, idx
