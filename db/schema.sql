-- The EMR tables that the Insurance Desk Queries page reads and writes.

CREATE TABLE IF NOT EXISTS PATIENT (
    PT_NO       VARCHAR(20) PRIMARY KEY,
    PTC_PTNAME  VARCHAR(100) NOT NULL
);

-- A query thread (IQC_SLNO) that the insurance desk addresses to a doctor: one row for each question in it,
-- with the doctor's reply (NULL while unanswered). IQC_QUERYTYPE: 'I' or 'E'.
CREATE TABLE IF NOT EXISTS INSURANCE_QUERY (
    IQC_SLNO         VARCHAR(20) NOT NULL,
    IQN_SEQUENCE     INTEGER NOT NULL,
    PT_NO            VARCHAR(20) NOT NULL REFERENCES PATIENT,
    IQC_DOCODE       VARCHAR(20) NOT NULL,
    IQC_QUERYASK     VARCHAR(500) NOT NULL,
    IQC_QUERYREPLID  VARCHAR(500),
    IQC_QUERYTYPE    CHAR(1) NOT NULL DEFAULT 'I',
    IQD_ASKEDDATE    TIMESTAMP NOT NULL DEFAULT now(),
    PRIMARY KEY (IQC_SLNO, IQN_SEQUENCE)
);

-- Files attached to a question (IDC_DOCFOR 'Q') or to its reply ('R'): IDC_FILEPATH holds their names, comma-separated.
CREATE TABLE IF NOT EXISTS INSURANCE_QUERY_DOC (
    IDN_DOCNO     SERIAL PRIMARY KEY,
    IQC_SLNO      VARCHAR(20) NOT NULL,
    IQN_SEQUENCE  INTEGER NOT NULL,
    IDC_DOCFOR    CHAR(1) NOT NULL,
    IDC_FILEPATH  VARCHAR(1000),
    FOREIGN KEY (IQC_SLNO, IQN_SEQUENCE) REFERENCES INSURANCE_QUERY
);

-- The hospital: where its patient files are served over HTTP, and the FTP server they are uploaded to.
CREATE TABLE IF NOT EXISTS HOSPITAL (
    HOC_CODE           VARCHAR(10) PRIMARY KEY,
    HOC_WEB_IMAGEPATH  VARCHAR(200),
    HOC_FTP_IMAGEPATH  VARCHAR(200),
    HOC_FTP_USERNAME   VARCHAR(50),
    HOC_FTP_PASSWORD   VARCHAR(50)
);

-- This machine: the site at 127.0.0.1:8089 serves the FTP server's folder (127.0.0.1:2121) as /ftp.
INSERT INTO HOSPITAL VALUES ('H1', 'http://127.0.0.1:8089/ftp', 'ftp://127.0.0.1:2121', 'emrftp', 'emrftp')
    ON CONFLICT (HOC_CODE) DO NOTHING;
