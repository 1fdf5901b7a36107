import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/Enums/MenuAktaEnum";
import "../Klien/KlienDialog";
import "../LembarKerja/LembarKerjaRowDialog";
import { MenuAktaRow } from "./MenuAktaRow";

export class MenuAktaDialog<P = {}> extends EntityDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaDialog");

    protected override getFormKey() { return "ENotaris.MenuAkta"; }
    protected override getRowDefinition() { return MenuAktaRow; }
    protected override getService() { return "ENotaris/MenuAkta"; }
}
