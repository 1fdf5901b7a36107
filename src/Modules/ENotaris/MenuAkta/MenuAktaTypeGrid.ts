import { EntityGrid, ToolButton, localText } from "@serenity-is/corelib";
import "../../Common/CurrencyFormatter1";
import { MenuAktaEnum } from "../../Common/Enums/MenuAktaEnum";
import { excelExportButton } from "../../Common/ExcelExportButton";
import "../../Common/JenisAktaFormatter";
import "../../Common/KlienFormatter";
import "../../Common/KlienListFormatter";
import "../../Common/TglFormatter";
import "../../Common/UserFormatter";
import { MenuAktaRow } from "./MenuAktaRow";

/** A deed page's grid: the deeds of one TypeAkta, through the MenuAkta service, titled by the deed menu. */
export abstract class MenuAktaTypeGrid<P = {}> extends EntityGrid<MenuAktaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.MenuAktaTypeGrid");

    protected abstract getTypeAkta(): MenuAktaEnum;

    protected override getRowDefinition() { return MenuAktaRow; }
    protected override getService() { return "ENotaris/MenuAkta"; }

    protected override getInitialTitle() {
        return localText("Enums.eNotaris.MenuAktaEnum." + MenuAktaEnum[this.getTypeAkta()]);
    }

    protected override onViewSubmit() {
        if (!super.onViewSubmit())
            return false;

        this.setEquality("TypeAkta", this.getTypeAkta());
        return true;
    }

    protected override getButtons(): ToolButton[] {
        return [...super.getButtons(), excelExportButton(this, this.getService())];
    }
}
