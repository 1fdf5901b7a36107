import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { MenuAktaTypeGrid } from "../MenuAkta/MenuAktaTypeGrid";
import { MenuLegalisasiDialog } from "./MenuLegalisasiDialog";

export class MenuLegalisasiGrid<P = {}> extends MenuAktaTypeGrid<P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuLegalisasi.MenuLegalisasiGrid");

    protected override getColumnsKey() { return "MenuLegalisasi.MenuLegalisasi"; }
    protected override getDialogType() { return MenuLegalisasiDialog; }
    protected override getTypeAkta() { return MenuAktaEnum.Legalisasi; }
}
