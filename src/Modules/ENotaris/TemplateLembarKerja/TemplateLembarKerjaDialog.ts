import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/Enums/yaTidakEnum";
import { TemplateLembarKerjaRow } from "./TemplateLembarKerjaRow";

/** Registered as Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerja + "Dialog", the in-place-add dialog of the order template. */
export class TemplateLembarKerjaDialog<P = {}> extends EntityDialog<TemplateLembarKerjaRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.LembarKerja.TemplateLembarKerja.TemplateLembarKerjaDialog");

    protected override getFormKey() { return "ENotaris.TemplateLembarKerja"; }
    protected override getRowDefinition() { return TemplateLembarKerjaRow; }
    protected override getService() { return "ENotaris/TemplateLembarKerja"; }
}
