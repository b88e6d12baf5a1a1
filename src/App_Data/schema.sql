-- The tables and columns that the data access reads (Queries.GetLocalizadoresToString,
-- Queries.GetCampaignScriptInfo). Written for SQL Server; PostgreSQL stands in for it here.
CREATE TABLE IF NOT EXISTS tbLocalizador (
    idSujeto    bigint       NOT NULL,
    Localizador varchar(100) NOT NULL,
    PRIMARY KEY (idSujeto, Localizador)
);

CREATE TABLE IF NOT EXISTS Argumentarios (
    idScript int          PRIMARY KEY,
    URL      varchar(500)
);

CREATE TABLE IF NOT EXISTS Campanya (
    idCampanya          bigint PRIMARY KEY,
    bIdentificarCliente int    NOT NULL DEFAULT 0,
    idScript            int    REFERENCES Argumentarios (idScript)
);
