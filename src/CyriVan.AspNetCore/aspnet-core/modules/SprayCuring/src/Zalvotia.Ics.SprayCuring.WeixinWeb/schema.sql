CREATE TABLE IF NOT EXISTS SprayCuringClients (Code TEXT, Name TEXT, IsWeixinShow INTEGER);
