-- The services as the user's company has them (DRADEREXMenuManager.권한구성 and the session's
-- service rights): 메뉴권한여부 'Y' when the company may use the service.
SELECT s.svc_auth_cd AS "서비스권한코드", s.svc_cd AS "서비스코드", s.svc_nm AS "서비스명",
       s.svc_yn AS "서비스여부", coalesce(c.status_cd, 1) AS "서비스상태코드",
       s.module_cd AS "모듈코드", s.link_module_cd AS "연결모듈코드",
       CASE WHEN c.status_cd IN (0, 2) THEN 'Y' ELSE 'N' END AS "메뉴권한여부"
  FROM sys_service s
  JOIN online_info u ON u.online_info_id = @bank_user_id
  LEFT JOIN co_service c ON c.contract_id = u.contract_id AND c.svc_cd = s.svc_cd
 ORDER BY s.svc_cd
