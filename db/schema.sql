-- Schema of the school administration database (MariaDB / MySQL).
-- Amounts are whole rupiah. tahun_ajaran looks like '2024 / 2025'; a class id is the year, a dot
-- and a three-digit number ('2024 / 2025.001'). tb_tarif_pertahun.no_induk holds the student's `no`.

CREATE TABLE tb_user (
  user_name VARCHAR(50) NOT NULL PRIMARY KEY,
  password VARCHAR(100) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_tahun_ajaran (
  tahun_ajaran VARCHAR(11) NOT NULL PRIMARY KEY,
  tahun INT NOT NULL,
  aktif CHAR(1) NOT NULL DEFAULT 'N'
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_kelas (
  id_kelas VARCHAR(15) NOT NULL PRIMARY KEY,
  kelas VARCHAR(50) NOT NULL,
  tingkat INT NOT NULL DEFAULT 0,
  tahun_ajaran VARCHAR(11) NOT NULL,
  bulanan TEXT NULL,
  non_bulanan TEXT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_siswa (
  `no` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_induk VARCHAR(30) NOT NULL,
  nama_siswa VARCHAR(100) NOT NULL,
  jenis_kelamin VARCHAR(10) NULL,
  nik VARCHAR(30) NULL,
  nisn VARCHAR(30) NULL,
  tempat_lahir VARCHAR(50) NULL,
  tgl_lahir DATE NULL,
  id_kelas VARCHAR(15) NULL,
  masuk_tahun VARCHAR(10) NULL,
  alamat VARCHAR(255) NULL,
  nama_ayah VARCHAR(100) NULL,
  nomer_hp_ayah VARCHAR(30) NULL,
  nama_ibu VARCHAR(100) NULL,
  nomer_hp_ibu VARCHAR(30) NULL,
  catatan TEXT NULL,
  status_siswa VARCHAR(20) NOT NULL DEFAULT 'Aktif',
  tgl_ubah_status DATE NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_akun (
  no_akun INT NOT NULL PRIMARY KEY,
  akun VARCHAR(100) NOT NULL,
  keterangan VARCHAR(255) NULL,
  debet_kredit CHAR(1) NULL,
  aktif CHAR(1) NOT NULL DEFAULT 'Y'
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_jurnal (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_jurnal VARCHAR(12) NOT NULL,
  id_trans VARCHAR(20) NULL,
  tanggal DATE NOT NULL,
  no_akun INT NOT NULL,
  keterangan VARCHAR(255) NULL,
  debet DECIMAL(15,0) NOT NULL DEFAULT 0,
  kredit DECIMAL(15,0) NOT NULL DEFAULT 0,
  tahun_ajaran VARCHAR(11) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_setting_kas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  akun_pendapatan INT NOT NULL,
  items VARCHAR(100) NOT NULL,
  akun_kas INT NOT NULL,
  waktu_bayar VARCHAR(20) NULL,
  wajib CHAR(1) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_tarif_pertahun (
  id_tarif INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_induk VARCHAR(30) NOT NULL,
  tahun_ajaran VARCHAR(11) NOT NULL,
  id_biaya INT NOT NULL,
  tgl_tarif DATE NOT NULL,
  jumlah DECIMAL(15,0) NOT NULL DEFAULT 0,
  sisa DECIMAL(15,0) NOT NULL DEFAULT 0,
  sudah_dibayar DECIMAL(15,0) NOT NULL DEFAULT 0,
  tgl_bayar DATETIME NULL,
  id_kelas VARCHAR(15) NOT NULL,
  UNIQUE KEY tarif_unik (id_kelas, no_induk, tahun_ajaran, tgl_tarif, id_biaya)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_siswa_bayar (
  no_bayar VARCHAR(12) NOT NULL PRIMARY KEY,
  no_siswa INT NOT NULL,
  tgl_bayar DATETIME NOT NULL,
  tahun_ajaran VARCHAR(11) NULL,
  total_bayar DECIMAL(15,0) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_siswa_bayar_dtl (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_bayar VARCHAR(12) NOT NULL,
  id_tarif INT NOT NULL,
  items VARCHAR(100) NULL,
  jumlah DECIMAL(15,0) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_bayar_nota (
  no_bayar VARCHAR(12) NOT NULL PRIMARY KEY,
  tgl_bayar DATETIME NOT NULL,
  no_induk VARCHAR(30) NULL,
  no_siswa INT NOT NULL,
  siswa VARCHAR(100) NULL,
  kelas VARCHAR(50) NULL,
  tahun_ajaran VARCHAR(11) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_bayar_nota_dtl (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_bayar VARCHAR(12) NOT NULL,
  item_bayar VARCHAR(100) NULL,
  bulan_nota VARCHAR(255) NULL,
  jumlah DECIMAL(15,0) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_tabungan (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  operator VARCHAR(50) NULL,
  no_siswa INT NOT NULL,
  tanggal DATE NOT NULL,
  masuk DECIMAL(15,0) NOT NULL DEFAULT 0,
  keluar DECIMAL(15,0) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE tb_barang (
  kode_barang INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  item_barang VARCHAR(100) NOT NULL,
  harga_jual DECIMAL(15,0) NOT NULL DEFAULT 0,
  jenis VARCHAR(20) NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE penjualan (
  no_penjualan INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_siswa INT NOT NULL,
  total DECIMAL(15,0) NOT NULL DEFAULT 0,
  tgl DATE NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE penjualan_dtl (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  no_penjualan INT NOT NULL,
  kode_barang INT NOT NULL,
  item_barang VARCHAR(100) NULL,
  harga DECIMAL(15,0) NOT NULL DEFAULT 0,
  qty INT NOT NULL DEFAULT 0,
  jenis VARCHAR(20) NULL,
  subtotal DECIMAL(15,0) NOT NULL DEFAULT 0
) DEFAULT CHARSET=utf8mb4;

-- One row per class and fee item of a school year.
CREATE VIEW tb_rekap_pertahun AS
SELECT tb_tarif_pertahun.tahun_ajaran, tb_kelas.kelas, tb_setting_kas.items AS item,
       SUM(tb_tarif_pertahun.jumlah) AS jumlah, SUM(tb_tarif_pertahun.sudah_dibayar) AS sudah_dibayar,
       SUM(tb_tarif_pertahun.sisa) AS sisa
FROM tb_tarif_pertahun
INNER JOIN tb_kelas ON tb_kelas.id_kelas = tb_tarif_pertahun.id_kelas
INNER JOIN tb_setting_kas ON tb_setting_kas.id = tb_tarif_pertahun.id_biaya
GROUP BY tb_tarif_pertahun.tahun_ajaran, tb_tarif_pertahun.id_kelas, tb_kelas.kelas, tb_tarif_pertahun.id_biaya, tb_setting_kas.items;

DELIMITER //
CREATE PROCEDURE total_debet(IN noakun INT, IN tahunajaran VARCHAR(11))
BEGIN
  SELECT IFNULL(SUM(debet), 0) FROM tb_jurnal WHERE no_akun = noakun AND tahun_ajaran = tahunajaran;
END //
CREATE PROCEDURE total_kredit(IN noakun INT, IN tahunajaran VARCHAR(11))
BEGIN
  SELECT IFNULL(SUM(kredit), 0) FROM tb_jurnal WHERE no_akun = noakun AND tahun_ajaran = tahunajaran;
END //
DELIMITER ;

-- The accounts the program posts goods sales to by number.
INSERT INTO tb_akun (no_akun, akun, keterangan, debet_kredit) VALUES
  (1003, 'Kas Modul', '', 'D'),
  (1006, 'Kas Seragam', '', 'D'),
  (4008, 'Pendapatan Modul', '', 'K'),
  (4011, 'Pendapatan Seragam', '', 'K');
