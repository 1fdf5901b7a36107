-- Schema of the eNotaris database (MariaDB 10.11 / MySQL). Run by DataMigrations.Initialize() at start.
-- One table per Row class (column names and types as the rows map them), plus users, roles, user_permissions.
-- Statements end with ";" at the end of a line.

-- JenisDokumenRow
CREATE TABLE IF NOT EXISTS `jenis_dokumen` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmDok` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KabkotaRow
CREATE TABLE IF NOT EXISTS `kabkota` (
    `Kode` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `KabKota` VARCHAR(100),
    `KodeProvinsi` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KecamatanRow
CREATE TABLE IF NOT EXISTS `kecamatan` (
    `Id` INT NOT NULL PRIMARY KEY,
    `NamaKecamatan` VARCHAR(100) NOT NULL,
    `NamaAlt` VARCHAR(200) NOT NULL,
    `IdKabKota` INT NOT NULL,
    `NamaKabKota` VARCHAR(100),
    `IdProvinsi` INT NOT NULL,
    `NamaProvinsi` VARCHAR(100)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KlienKeuanganRow
CREATE TABLE IF NOT EXISTS `klien_keuangan` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `TglBuat` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `NamaLK` VARCHAR(100) NOT NULL,
    `DisplayLK` VARCHAR(100),
    `Cabang` VARCHAR(100),
    `NomorPKS` VARCHAR(100),
    `TglBerakhir` DATETIME,
    `NmMarkerting` VARCHAR(100),
    `PhoneMarketing` TEXT,
    `NmADK` VARCHAR(100),
    `PhoneADK` VARCHAR(100),
    `TglUpdate` DATETIME,
    `NmLegal` VARCHAR(100),
    `PhoneLegal` VARCHAR(100),
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KlienPerusahaanRow
CREATE TABLE IF NOT EXISTS `klien_perusahaan` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `JenisLembaga` INT,
    `NmLembaga` VARCHAR(100) NOT NULL,
    `Email` VARCHAR(100),
    `NoTelp` VARCHAR(100),
    `PersonInChange` VARCHAR(100),
    `MobilePhone` VARCHAR(100),
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KlienRow
CREATE TABLE IF NOT EXISTS `klien` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `JenisKlien` INT,
    `IdKeuangan` INT,
    `IdPerusahaan` INT,
    `NmLengkap` VARCHAR(100) NOT NULL,
    `DisplayName` VARCHAR(100),
    `TglLahir` DATETIME,
    `NoNPWP` VARCHAR(100),
    `NoKTP` VARCHAR(100),
    `AlamatKTP` VARCHAR(100),
    `Status` INT,
    `Email` VARCHAR(100),
    `AlamatTinggal` VARCHAR(100),
    `NoWA` VARCHAR(100) NOT NULL,
    `Catatan` VARCHAR(100),
    `TglUpdate` DATETIME,
    `TglBuat` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `KodeProvinsi` INT,
    `KodeProvinsiKtp` INT,
    `KodeKota` INT,
    `KodeKotaKtp` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- ProvinsiRow
CREATE TABLE IF NOT EXISTS `provinsi` (
    `Kode` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Provinsi` VARCHAR(100)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisAktaRow
CREATE TABLE IF NOT EXISTS `jenis_akta` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `TenantId` INT,
    `TypeAkta` INT NOT NULL,
    `NmAkta` VARCHAR(100) NOT NULL,
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisDokumenLkRow
CREATE TABLE IF NOT EXISTS `jenis_dokumen_lk` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmDok` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisPajakRow
CREATE TABLE IF NOT EXISTS `jenis_pajak` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmPajak` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisProsesRow (+ AktaPPAT, AktaNotaris: read by menu_proses through jJenisProses)
CREATE TABLE IF NOT EXISTS `jenis_proses` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmProses` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT,
    `TenantId` INT,
    `AktaPPAT` SMALLINT,
    `AktaNotaris` SMALLINT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisSertifTanahRow
CREATE TABLE IF NOT EXISTS `jenis_sertif_tanah` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmSertif` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisSknRow
CREATE TABLE IF NOT EXISTS `jenis_skn` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmSkn` VARCHAR(100),
    `BuatOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KasBankRow
CREATE TABLE IF NOT EXISTS `kas_bank` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `DisplayNm` VARCHAR(100),
    `JenisBank` INT NOT NULL,
    `NmAkun` VARCHAR(100) NOT NULL,
    `AtasNm` VARCHAR(100),
    `NoRek` VARCHAR(100),
    `Cabang` VARCHAR(100),
    `Pemasukkan` VARCHAR(100),
    `Pengeluaran` VARCHAR(100),
    `Saldo` VARCHAR(100),
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KelengkapanDokumenRow
CREATE TABLE IF NOT EXISTS `kelengkapan_dokumen` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Dokumen` VARCHAR(100),
    `Diserahkan` DATETIME,
    `Penerima` VARCHAR(100),
    `Diambil` DATETIME,
    `Pengambil` VARCHAR(100),
    `Catatan` LONGTEXT,
    `Status` INT,
    `IdLK` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `DiBuat` INT,
    `UpdateOleh` INT,
    `TenantId` INT,
    KEY `IX_kelengkapan_dokumen_IdLK` (`IdLK`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- KeuanganRow
CREATE TABLE IF NOT EXISTS `keuangan` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `IdLk` INT,
    `Tgl` DATETIME NOT NULL,
    `Uraian` VARCHAR(255) NOT NULL,
    `Jmlh` VARCHAR(255) NOT NULL,
    `DK` INT NOT NULL,
    `TglBuat` DATETIME,
    `BuatOleh` INT,
    `KlienId` INT,
    `BayarKe` INT,
    `Utama` INT,
    `JatuhTempo` DATETIME,
    `TglUpdate` DATETIME,
    `UpdateOleh` INT,
    `TenantId` INT,
    KEY `IX_keuangan_IdLk` (`IdLk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- LayananLkRow
CREATE TABLE IF NOT EXISTS `layanan_lk` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Layanan` VARCHAR(100),
    `ListProses` TEXT,
    `TemplateForm` INT,
    `JmlHr` INT,
    `NoLayanan` INT,
    `TenantId` INT,
    KEY `IX_layanan_lk_TenantId` (`TenantId`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- LembarKerjaRow
CREATE TABLE IF NOT EXISTS `lembar_kerja` (
    `IdLK` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `TenantId` INT,
    `NoOrder` TEXT NOT NULL,
    `TypeKlien` INT NOT NULL,
    `Klien` INT NOT NULL,
    `NmLK` VARCHAR(100) NOT NULL,
    `Layanan` INT NOT NULL,
    `JenisPekerjaan` INT NOT NULL,
    `AktaDibutuhkan` INT,
    `JenisNonAkta` INT,
    `IdKeuangan` INT,
    `IdPerusahaan` INT,
    `Akses` TEXT,
    `Ket` VARCHAR(100),
    `Penghadap` TEXT,
    `TemplateFormOrder` INT,
    `AktaPPAT` SMALLINT NOT NULL,
    `ProsesLainnya` SMALLINT NOT NULL,
    `Legalisasi` SMALLINT NOT NULL,
    `AktaNotarisLain` SMALLINT NOT NULL,
    `AktaNotaris` SMALLINT NOT NULL,
    `PajakTitipan` SMALLINT NOT NULL,
    `Waarmerking` SMALLINT NOT NULL,
    `AktaPPATWilayah` SMALLINT NOT NULL,
    `Status` INT,
    `ProgressLK` VARCHAR(100),
    `TotalTagihan` VARCHAR(100),
    `TerimaPembayaran` VARCHAR(100),
    `Piutang` VARCHAR(100),
    `IdNotarisLain` INT,
    `IdNotarisLuar` INT,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TargetSelesai` DATETIME,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `TglOrder` DATETIME NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- LembarkerjaProgressRow
CREATE TABLE IF NOT EXISTS `lembarkerja_progress` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Nama` VARCHAR(255) NOT NULL,
    `Catatan` LONGTEXT,
    `Selesai` SMALLINT,
    `TargetSelesai` DATETIME,
    `IdLK` INT,
    `IdLayanan` INT,
    `JmlHr` INT,
    `TenantId` INT,
    `Urutan` INT,
    KEY `IX_lembarkerja_progress_IdLayanan` (`IdLayanan`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- MenuAktaRow
CREATE TABLE IF NOT EXISTS `menu_akta` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `TenantId` INT,
    `TypeAkta` INT NOT NULL,
    `IdLk` INT,
    `JenisAkta` INT,
    `HrgAkta` VARCHAR(100),
    `NoAkta` VARCHAR(100),
    `TglAkta` DATETIME,
    `TglAkad` DATETIME,
    `TglTransaksi` DATETIME,
    `Plafond` VARCHAR(255),
    `NoSuratRoya` VARCHAR(100),
    `NoKetLunas` VARCHAR(100),
    `JenisSertif` INT,
    `NoHak` VARCHAR(100),
    `LuasTanah` VARCHAR(100),
    `NomorSU` VARCHAR(100),
    `NIB` VARCHAR(100),
    `HrgPengalihan` VARCHAR(100),
    `SPPTPBB` VARCHAR(100),
    `TglSPP` DATETIME,
    `TglSSB` DATETIME,
    `NoPK` VARCHAR(100),
    `TglPK` DATETIME,
    `NoSKMHT` VARCHAR(100),
    `TglSKMHT` DATETIME,
    `NilaiHT` VARCHAR(100),
    `TglSuratRoya` DATETIME,
    `TglKetLunas` DATETIME,
    `LetakTanah` VARCHAR(100),
    `LuasBangunan` VARCHAR(100),
    `TglSU` DATETIME,
    `NJOP` VARCHAR(100),
    `NominalSPP` VARCHAR(100),
    `NominalSSB` VARCHAR(100),
    `NoAPHT` VARCHAR(100),
    `TglAPHT` DATETIME,
    `Catatan` VARCHAR(255),
    `PihakPertama` INT,
    `PihakKedua` INT,
    `PihakMengalihkan` TEXT,
    `PihakMenerima` TEXT,
    `PihakMenandatangani` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    KEY `IX_menu_akta_IdLk` (`IdLk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- MenuPajakRow
CREATE TABLE IF NOT EXISTS `menu_pajak` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `IdLk` INT,
    `JenisPajak` INT NOT NULL,
    `MasukTagihan` SMALLINT,
    `TargetSelesai` DATETIME,
    `TglSelesai` DATETIME,
    `SetoranMelalui` INT,
    `PajakMelalui` INT,
    `EstimasiPajak` TEXT,
    `Status` INT,
    `Progress` VARCHAR(50),
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `LuasTanah` VARCHAR(100),
    `NjopTanah` VARCHAR(100),
    `JmlTanah` VARCHAR(100),
    `LuasBangunan` VARCHAR(100),
    `NjopBangunan` VARCHAR(100),
    `JmlBangunan` VARCHAR(100),
    `Njop20` VARCHAR(100),
    `Npoptkp` VARCHAR(100),
    `PersenNjop` VARCHAR(100),
    `Npop` VARCHAR(100),
    `PersenFinal` VARCHAR(100),
    `JmlBphtb` VARCHAR(100),
    `JmlPph` VARCHAR(100) NOT NULL,
    `TenantId` INT,
    KEY `IX_menu_pajak_IdLk` (`IdLk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- MenuProsesRow
CREATE TABLE IF NOT EXISTS `menu_proses` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `IdLk` INT,
    `JenisProses` INT NOT NULL,
    `AktaPPAT` INT,
    `AktaNotaris` INT,
    `HargaProses` VARCHAR(100) NOT NULL,
    `GrossFrofitProses` TEXT,
    `PengajuanBiaya` TEXT,
    `BiayaDibayarkan` TEXT,
    `IdBank` INT,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `TenantId` INT,
    KEY `IX_menu_proses_IdLk` (`IdLk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- MenuSuratKeluarRow
CREATE TABLE IF NOT EXISTS `menu_surat_keluar` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `KatSurat` INT,
    `JenisSurat` INT NOT NULL,
    `TglSurat` DATETIME NOT NULL,
    `NmSurat` VARCHAR(100) NOT NULL,
    `DenganLK` SMALLINT,
    `IdLk` INT,
    `Ket` VARCHAR(100),
    `Barcode` VARCHAR(100),
    `Status` INT,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `KadaluarsaCn` DATETIME,
    `TenantId` INT,
    KEY `IX_menu_surat_keluar_IdLk` (`IdLk`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- TemplateLembarKerjaRow
CREATE TABLE IF NOT EXISTS `template_lembar_kerja` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NamaTemplate` TEXT NOT NULL,
    `AktaPPAT` SMALLINT NOT NULL,
    `ProsesLainnya` SMALLINT NOT NULL,
    `Legalisasi` SMALLINT NOT NULL,
    `AktaNotaris` SMALLINT NOT NULL,
    `AktaNotarisLain` SMALLINT NOT NULL,
    `PajakTititpan` SMALLINT NOT NULL,
    `Waarmerking` SMALLINT NOT NULL,
    `AktaPPATWilayah` SMALLINT NOT NULL,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- LogNoteRow
CREATE TABLE IF NOT EXISTS `log_note` (
    `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `idModul` INT,
    `nmMenu` VARCHAR(255),
    `comment` LONGTEXT,
    `aktivitas` VARCHAR(255),
    `alasan` VARCHAR(255),
    `tgl` DATETIME,
    `userId` INT,
    `type` TEXT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- PartnerRow
CREATE TABLE IF NOT EXISTS `partner` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmLengkap` VARCHAR(100) NOT NULL,
    `DisplayNm` VARCHAR(100),
    `Area` INT,
    `NoPPAT` VARCHAR(100),
    `NoTelp` VARCHAR(100) NOT NULL,
    `Alamat` VARCHAR(100),
    `NmPIC` VARCHAR(100),
    `NoPIC` VARCHAR(100),
    `Ket` VARCHAR(100),
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `Email` VARCHAR(100) NOT NULL,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- ProfileNotarisRow (Id not Identity in the row; AUTO_INCREMENT so a create without Id works; tenant 1 uses Id 1)
CREATE TABLE IF NOT EXISTS `setting` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NamaNotaris` VARCHAR(255),
    `Pejabat` VARCHAR(255),
    `Alamat` VARCHAR(255),
    `Provinsi` INT,
    `Kota` INT,
    `NoTelepon` VARCHAR(20),
    `NoFax` VARCHAR(20),
    `Email` VARCHAR(100),
    `SKNotaris` VARCHAR(255),
    `TglSKNotaris` DATETIME,
    `AreaKerjaNotaris` VARCHAR(255),
    `SKPPAT` VARCHAR(255),
    `TglSKPPAT` DATETIME,
    `AreaKerjaPPAT` VARCHAR(255),
    `NotarisTersebut` VARCHAR(255),
    `TimeZone` VARCHAR(255),
    `TimeZoneEnm` SMALLINT,
    `TenantId` INT,
    `DefaultMonitoringLK` INT,
    `DefaultMonitoringProses` INT,
    `DefaultJatuhTempo` INT,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `KertasTagihan` SMALLINT,
    `KertasKwitansi` SMALLINT,
    `MKertasTagihan` SMALLINT,
    `MKertasKwitansi` SMALLINT,
    `KlienProvinsi` BIGINT,
    `KlienKab` BIGINT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- TemplateRow
CREATE TABLE IF NOT EXISTS `template` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `JenisAkta` INT NOT NULL,
    `NmDokumen` VARCHAR(100) NOT NULL,
    `File` TEXT NOT NULL,
    `UserAkses` TEXT NOT NULL,
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- FilesRow
CREATE TABLE IF NOT EXISTS `files` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `TenantId` INT,
    `NmFile` VARCHAR(100) NOT NULL,
    `IdModul` INT,
    `NmMenu` VARCHAR(50),
    `Size` VARCHAR(50),
    `TypeData` VARCHAR(20),
    `Path` TEXT NOT NULL,
    `IdJenisFile` INT NOT NULL,
    `Catatan` VARCHAR(255),
    `TglBuat` DATETIME,
    `TglUpdate` DATETIME,
    `BuatOleh` INT,
    `UpdateOleh` INT,
    KEY `IX_files_IdModul` (`IdModul`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- JenisFilesRow
CREATE TABLE IF NOT EXISTS `jenis_files` (
    `IdJenisFile` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `NmJenis` VARCHAR(255),
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- TasksRow
CREATE TABLE IF NOT EXISTS `tasks` (
    `Id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Nama` VARCHAR(255),
    `TglBuat` DATETIME,
    `UserId` INT,
    `Status` INT,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Site users (raw SQL in SerenityInduk/Administration and the lookups). Status: 0 Aktif, 1 Blokir.
CREATE TABLE IF NOT EXISTS `users` (
    `UserId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `Username` VARCHAR(100) NOT NULL,
    `DisplayName` VARCHAR(100),
    `Email` VARCHAR(100),
    `PasswordHash` VARCHAR(200),
    `PasswordSalt` VARCHAR(100),
    `TenantId` INT NOT NULL,
    `Status` SMALLINT NOT NULL DEFAULT 0,
    UNIQUE KEY `UQ_users_Username` (`Username`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Roles (lembar_kerja.Akses and template.UserAkses hold delimited role ids).
CREATE TABLE IF NOT EXISTS `roles` (
    `RoleId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `RoleName` VARCHAR(100) NOT NULL,
    `TenantId` INT
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- Permission keys granted to a user (user 1 holds every key without rows here).
CREATE TABLE IF NOT EXISTS `user_permissions` (
    `UserPermissionId` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    `UserId` INT NOT NULL,
    `PermissionKey` VARCHAR(100) NOT NULL,
    UNIQUE KEY `UQ_user_permissions_UserId_PermissionKey` (`UserId`, `PermissionKey`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;
