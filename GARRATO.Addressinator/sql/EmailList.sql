SELECT
	cst.Email0 AS [cst.Email0], cst.Email1 AS [cst.Email1], cst.Email2 AS [cst.Email2], cst.Email3 AS [cst.Email3],
	cst.Email4 AS [cst.Email4], cst.Email5 AS [cst.Email5], cst.Email6 AS [cst.Email6], cst.Email7 AS [cst.Email7],
	cst.Email8 AS [cst.Email8], cst.Email9 AS [cst.Email9], cst.Email10 AS [cst.Email10], cst.Email11 AS [cst.Email11],
	cst.Email12 AS [cst.Email12], cst.Email13 AS [cst.Email13], cst.Email14 AS [cst.Email14], cst.Email15 AS [cst.Email15],
	cst.Email16 AS [cst.Email16], cst.Email17 AS [cst.Email17], cst.Email18 AS [cst.Email18], cst.Email19 AS [cst.Email19]
FROM Contact AS cnt
LEFT JOIN Custom AS cst ON cnt.ID = cst.ContactID
WHERE 
