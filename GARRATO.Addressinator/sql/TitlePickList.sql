SELECT Title FROM Title UNION SELECT Title FROM Contact WHERE Title <> ''
