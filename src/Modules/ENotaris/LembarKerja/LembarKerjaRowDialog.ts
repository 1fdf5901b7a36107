import { LembarKerjaDialog } from "./LembarKerjaDialog";

/** The in-place-add dialog "Serenity.LembarKerja.LembarKerjaRow" of the finance and deed forms' order lookups. */
export class LembarKerjaRowDialog<P = {}> extends LembarKerjaDialog<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.LembarKerjaRowDialog");
}
