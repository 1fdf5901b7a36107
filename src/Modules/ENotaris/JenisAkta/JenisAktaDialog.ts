import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/Enums/MenuAktaEnum";
import { JenisAktaRow } from "./JenisAktaRow";

/** Registered as Serenity.LembarKerja.JenisAkta + "Dialog", the in-place-add dialog of the deed forms' JenisAkta. */
export class JenisAktaDialog<P = {}> extends EntityDialog<JenisAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.JenisAktaDialog");

    protected override getFormKey() { return "ENotaris.JenisAkta"; }
    protected override getRowDefinition() { return JenisAktaRow; }
    protected override getService() { return "ENotaris/JenisAkta"; }
}
