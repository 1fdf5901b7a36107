-- Seed rows, safe to run again (INSERT IGNORE with explicit ids). Wilayah.sql holds the province and regency rows.
-- Tenant 1's office profile (setting.Id equals its TenantId): time zone WIB (TimeZoneEnm 1 = Asia/Jakarta),
-- papers as the save handler defaults them: KertasEnum Portrait (0), ModelKertasEnum ModelLandscape (1).
INSERT IGNORE INTO `setting` (`Id`, `NamaNotaris`, `Pejabat`, `Alamat`, `Provinsi`, `Kota`, `NoTelepon`, `NoFax`, `Email`, `TimeZone`, `TimeZoneEnm`, `TenantId`, `DefaultJatuhTempo`, `KertasTagihan`, `KertasKwitansi`, `MKertasTagihan`, `MKertasKwitansi`, `KlienProvinsi`, `KlienKab`, `TglBuat`, `BuatOleh`) VALUES
(1, 'Kantor Notaris Contoh', 'Notaris Contoh, S.H., M.Kn.', 'Jl. Contoh No. 1, Kebayoran Baru, Jakarta Selatan', 31, 3171, '021-5550100', '021-5550101', 'kantor@notaris-contoh.id', 'Asia/Jakarta', 1, 1, 30, 0, 0, 1, 1, 31, 3171, '2024-01-01 00:00:00', 1);

-- User 1 of tenant 1 (holds every permission). Status 0 = Aktif.
INSERT IGNORE INTO `users` (`UserId`, `Username`, `DisplayName`, `Email`, `PasswordHash`, `PasswordSalt`, `TenantId`, `Status`) VALUES
(1, 'admin', 'Administrator', NULL, 'KbcejG6YksjbLQCU1U3T4JWlHrZvc5ECogsllxOF+nA=', 'kMu/7Lf0n/xvCg0EfES8jA==', 1, 0);

-- Tenant 1's first role, so the forms whose access list is required have one to choose.
INSERT IGNORE INTO `roles` (`RoleId`, `RoleName`, `TenantId`) VALUES (1, 'Administrator', 1);
