-- Changes the name, parent or order (view_nm, idx_pa, view_odr; a missing one stays) of my
-- menu entry idx.
UPDATE my_menu
   SET view_nm = coalesce(@view_nm, view_nm),
       idx_pa = coalesce(CAST(@idx_pa AS integer), idx_pa),
       view_odr = coalesce(CAST(@view_odr AS integer), view_odr)
 WHERE idx = CAST(@idx AS integer)
   AND contract_id = @contract_id
   AND bank_user_id = @bank_user_id
