import { resolveUrl } from "@serenity-is/corelib";

const units = ["", "satu", "dua", "tiga", "empat", "lima", "enam", "tujuh", "delapan", "sembilan", "sepuluh", "sebelas"];

/** A whole amount in Indonesian words, e.g. 1500000 → "satu juta lima ratus ribu". */
export function terbilang(n: number): string {
    n = Math.floor(Math.abs(n));
    const say = (n: number): string =>
        n < 12 ? units[n] :
        n < 20 ? say(n - 10) + " belas" :
        n < 100 ? say(Math.floor(n / 10)) + " puluh " + say(n % 10) :
        n < 200 ? "seratus " + say(n - 100) :
        n < 1000 ? say(Math.floor(n / 100)) + " ratus " + say(n % 100) :
        n < 2000 ? "seribu " + say(n - 1000) :
        n < 1e6 ? say(Math.floor(n / 1000)) + " ribu " + say(n % 1000) :
        n < 1e9 ? say(Math.floor(n / 1e6)) + " juta " + say(n % 1e6) :
        n < 1e12 ? say(Math.floor(n / 1e9)) + " miliar " + say(n % 1e9) :
        say(Math.floor(n / 1e12)) + " triliun " + say(n % 1e12);
    return n === 0 ? "nol" : say(n).split(" ").filter(x => x).join(" ");
}

function open(path: string, query: { [key: string]: any }) {
    window.open(resolveUrl(path) + "?" + new URLSearchParams(query).toString(), "_blank");
}

/** The receipt of a payment (keuangan row of kind Bayar), with its amount in words. */
export function printKwitansi(entry: { Id?: number, TenantId?: number, Jmlh?: string }) {
    const words = terbilang(Number(entry.Jmlh) || 0);
    open("~/LembarKerja/Print/Kwitansi/Index", { IdBayar: entry.Id, TenantId: entry.TenantId,
        Terbilang: words.charAt(0).toUpperCase() + words.substring(1) });
}

/** The invoice of one entry of kind Tagihan. */
export function printTagihan(entry: { Id?: number, TenantId?: number }) {
    open("~/LembarKerja/Print/SingleTagihan/Index", { IdTagihan: entry.Id, TenantId: entry.TenantId });
}

/** The recap of a work order's invoices and payments. */
export function printRekapTagihan(idLk: number, noOrder: string, tenantId: number) {
    open("~/LembarKerja/Print/Tagihan/A4Portait", { IdLk: idLk, No: noOrder ?? "", TenantId: tenantId });
}
