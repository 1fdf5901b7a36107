import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/MenuAktaEnum";
import "../JenisAkta/JenisAktaDialog";
import "../Klien/KlienDialog";
import "./MenuAktaFileEditor";
import { MenuAktaRow } from "./MenuAktaRow";

/** A deed page's dialog: one deed through the MenuAkta service, on its menu's form (whose hidden TypeAkta default
 * fixes the deed menu and lets the deed types cascade). */
export abstract class MenuAktaTypeDialog<P = {}> extends EntityDialog<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaTypeDialog");

    protected override getRowDefinition() { return MenuAktaRow; }
    protected override getService() { return "ENotaris/MenuAkta"; }
}
