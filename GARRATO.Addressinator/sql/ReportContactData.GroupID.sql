SELECT COALESCE(FirstName, '') AS FirstName, COALESCE(Middle, '') AS Middle, COALESCE(LastName, '') AS LastName,
	COALESCE(Company, '') AS Company, COALESCE(Title, '') AS Title, COALESCE(Suffix, '') AS Suffix,
	COALESCE(Street, '') AS Street, COALESCE(Box, '') AS Box, COALESCE(City, '') AS City,
	COALESCE(StateProv, '') AS StateProv, COALESCE(PostalZip, '') AS PostalZip, COALESCE(CountryRegion, '') AS CountryRegion, COALESCE(Notes, '') AS Notes,
	COALESCE(Custom0, '') AS Custom0, COALESCE(Custom1, '') AS Custom1, COALESCE(Custom2, '') AS Custom2, COALESCE(Custom3, '') AS Custom3, COALESCE(Custom4, '') AS Custom4, COALESCE(Custom5, '') AS Custom5, COALESCE(Custom6, '') AS Custom6, COALESCE(Custom7, '') AS Custom7, COALESCE(Custom8, '') AS Custom8, COALESCE(Custom9, '') AS Custom9, COALESCE(Custom10, '') AS Custom10, COALESCE(Custom11, '') AS Custom11, COALESCE(Custom12, '') AS Custom12, COALESCE(Custom13, '') AS Custom13, COALESCE(Custom14, '') AS Custom14, COALESCE(Custom15, '') AS Custom15, COALESCE(Custom16, '') AS Custom16, COALESCE(Custom17, '') AS Custom17, COALESCE(Custom18, '') AS Custom18, COALESCE(Custom19, '') AS Custom19
FROM Contact
WHERE ID IN (SELECT ContactID FROM GroupContact WHERE GroupID = ?)
ORDER BY 