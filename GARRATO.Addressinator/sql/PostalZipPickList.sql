SELECT DISTINCT PostalZip FROM Contact WHERE PostalZip <> ''
