// Stand-in for the texts of Serenity's client packages: corelib's own UI texts (Controls.*, Dialogs.*,
// Validation.*), in Indonesian, as one JSON block flattened with "." into the page's text table.
namespace Serenity.Web
{
    public static class CoreTexts
    {
        public const string Json = """
        {
          "Controls": {
            "CheckTreeEditor": { "SelectAll": "Pilih semua" },
            "ColumnPickerDialog": {
              "HiddenColumns": "Kolom tersembunyi", "HideHint": "sembunyikan", "RestoreDefaults": "Kembalikan bawaan",
              "ShowHint": "tampilkan", "Title": "Pilih kolom", "VisibleColumns": "Kolom tampil"
            },
            "DataGrid": { "NewButton": "Baru" },
            "DateTimeEditor": { "SetToNow": "Isi waktu sekarang" },
            "EntityDialog": {
              "ApplyChangesButton": "Terapkan", "CloneButton": "Salin", "DeleteButton": "Hapus",
              "DeleteConfirmation": "Hapus data ini?", "EditButton": "Ubah", "EditRecordTitle": "Ubah {0}{1}",
              "LocalizationBack": "Kembali", "LocalizationButton": "Terjemahan", "LocalizationConfirmation": "Simpan perubahan terjemahan?",
              "NewRecordTitle": "{0} Baru", "SaveButton": "Simpan", "SaveSuccessMessage": "Data tersimpan.",
              "UndeleteButton": "Batal hapus", "UndeleteConfirmation": "Kembalikan data yang dihapus?",
              "UpdateButton": "Perbarui", "ViewRecordTitle": "Lihat {0}{1}"
            },
            "EntityGrid": {
              "IncludeDeletedToggle": "tampilkan yang dihapus", "NewButton": "{0} Baru", "RefreshButton": "Muat ulang",
              "RowEditActionsTitle": "Aksi", "SaveChangesButton": "Simpan perubahan", "UndoChangesButton": "Batalkan perubahan"
            },
            "Pager": {
              "DefaultLoadError": "Gagal memuat data!", "LoadingStatus": "Memuat...", "NoRowStatus": "Tidak ada data",
              "Page": "Hal.", "PageStatus": "Menampilkan {from} - {to} dari {total} data"
            },
            "FilterPanel": {
              "AddFilter": "Tambah filter", "All": "semua", "And": "dan", "AndInParens": "dan (", "ChangeAndOr": "ganti dan/atau",
              "CurrentFilter": "Filter aktif:", "DialogTitle": "Filter", "EditFilter": "Ubah filter", "EffectiveEmpty": "tidak ada filter",
              "EffectiveFilter": "Filter:", "FixErrorsMessage": "Perbaiki isian filter yang salah.", "InvalidDate": "Tanggal tidak valid.",
              "InvalidNumber": "Angka tidak valid.", "InvalidOperator": "Operator tidak valid.", "Or": "atau", "OrInParens": "atau (",
              "RemoveField": "hapus", "ResetButton": "Reset", "ResetFilterHint": "hapus filter", "SearchButton": "Cari",
              "SelectField": "pilih kolom", "ValueRequired": "Isi nilai filter.",
              "OperatorFormats": {
                "bw": "{0} antara {1} dan {2}", "contains": "{0} memuat {1}", "eq": "{0} = {1}", "ge": "{0} >= {1}", "gt": "{0} > {1}",
                "isnotnull": "{0} terisi", "isnull": "{0} kosong", "le": "{0} <= {1}", "lt": "{0} < {1}", "ne": "{0} <> {1}",
                "startswith": "{0} diawali {1}"
              },
              "OperatorNames": {
                "bw": "antara", "contains": "memuat", "eq": "sama dengan", "ge": "lebih besar atau sama", "gt": "lebih besar",
                "isnotnull": "terisi", "isnull": "kosong", "le": "lebih kecil atau sama", "lt": "lebih kecil", "ne": "tidak sama dengan",
                "startswith": "diawali"
              }
            },
            "PropertyGrid": { "RequiredHint": "wajib diisi" },
            "QuickSearch": { "FieldSelection": "Pilih kolom pencarian", "Hint": "cari...", "Placeholder": "cari..." },
            "SelectEditor": {
              "AjaxError": "Gagal memuat hasil", "ClickToDefine": "Klik untuk menambah", "EmptyItemText": "--pilih--",
              "InplaceAdd": "Tambah baru", "InplaceEdit": "Ubah", "InputTooLong": "Hapus {0} karakter",
              "InputTooShort": "Ketik {0} karakter lagi", "LoadMore": "Memuat lagi...", "MultipleMatches": "{0} hasil",
              "NoMatches": "Tidak ditemukan", "NoResultsClickToDefine": "Tidak ditemukan, klik untuk menambah",
              "Searching": "Mencari...", "SelectionTooBig": "Hanya bisa memilih {0}", "SingleMatch": "1 hasil"
            },
            "ImageUpload": {
              "AddFileButton": "Pilih berkas", "DeleteButtonHint": "Hapus", "ExtensionBlacklisted": "Jenis berkas ini tidak diizinkan!",
              "ExtensionNotAllowed": "Jenis berkas tidak diizinkan ({0}). Yang diizinkan: {1}",
              "NotAnImageFile": "Berkas bukan gambar!", "UploadFileTooBig": "Berkas terlalu besar (maks. {0})",
              "UploadFileTooSmall": "Berkas terlalu kecil (min. {0})"
            }
          },
          "Dialogs": {
            "AlertTitle": "Peringatan", "CancelButton": "Batal", "ConfirmationTitle": "Konfirmasi", "InformationTitle": "Informasi",
            "MaximizeHint": "perbesar", "NoButton": "Tidak", "OkButton": "OK", "Prompt": "Masukan", "RestoreHint": "kembalikan",
            "SuccessTitle": "Berhasil", "WarningTitle": "Peringatan", "YesButton": "Ya"
          },
          "Validation": {
            "DateInvalid": "Tanggal tidak valid.", "Decimal": "Masukkan angka desimal yang valid.", "Digits": "Masukkan angka saja.",
            "Email": "Masukkan alamat email yang valid.", "EmailMultiple": "Masukkan alamat email yang valid, dipisah koma.",
            "Integer": "Masukkan bilangan bulat yang valid.", "InvalidFormMessage": "Ada isian yang belum benar, periksa kembali.",
            "MaxDate": "Tanggal paling lambat {0}.", "MaxLength": "Paling banyak {0} karakter.", "MinDate": "Tanggal paling awal {0}.",
            "MinLength": "Paling sedikit {0} karakter.", "Range": "Masukkan nilai antara {0} dan {1}.", "Required": "Wajib diisi.",
            "Url": "Masukkan URL yang valid.", "EntityNotFound": "Data tidak ditemukan.", "FieldIsRequired": "{0} wajib diisi.",
            "FieldIsReadOnly": "{0} tidak dapat diubah.", "UnexpectedError": "Terjadi kesalahan."
          },
          "Db": { "Shared": { "RecordId": "ID" } }
        }
        """;
    }
}
