import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/JenisAktaEnum";
import { addHelpPopovers } from "../../Common/HelpPopover";
import { addUploadValidators } from "../../Common/UploadValidator";
import { TemplateRow } from "./TemplateRow";

export class TemplateDialog<P = {}> extends EntityDialog<TemplateRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.Template.TemplateDialog");

    protected override getFormKey() { return "ENotaris.Template"; }
    protected override getRowDefinition() { return TemplateRow; }
    protected override getService() { return "ENotaris/Template"; }

    protected override afterInit() {
        super.afterInit();
        addHelpPopovers(this.propertyGrid);
        addUploadValidators(this.propertyGrid);
    }
}
