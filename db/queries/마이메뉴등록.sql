-- Adds a menu to the user's my menu: idx_pa, menu_type_id, menu_cd, view_nm, view_odr.
INSERT INTO my_menu (contract_id, bank_user_id, idx_pa, menu_type_id, menu_cd, view_nm, view_odr)
VALUES (@contract_id, @bank_user_id, coalesce(CAST(@idx_pa AS integer), 0), @menu_type_id, @menu_cd,
        @view_nm, coalesce(CAST(@view_odr AS integer), 0))
