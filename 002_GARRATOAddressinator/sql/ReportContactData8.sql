SELECT COALESCE(FirstName, '') AS FirstName, COALESCE(Middle, '') AS Middle, COALESCE(LastName, '') AS LastName,
	COALESCE(Company, '') AS Company, COALESCE(Title, '') AS Title, COALESCE(Suffix, '') AS Suffix,
	COALESCE(Street, '') AS Street, COALESCE(Box, '') AS Box, COALESCE(City, '') AS City,
	COALESCE(StateProv, '') AS StateProv, COALESCE(PostalZip, '') AS PostalZip, COALESCE(CountryRegion, '') AS CountryRegion
FROM Contact
ORDER BY 