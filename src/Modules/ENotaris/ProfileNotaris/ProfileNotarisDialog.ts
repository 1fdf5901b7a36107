import { EntityDialog } from "@serenity-is/corelib";
import "../../Common/CustomDatePickerEditor";
import "../../Common/CustomDateTimeEditor";
import "../../Common/Enums/KertasEnum";
import "../../Common/Enums/ModelKertasEnum";
import "../../Common/Enums/MonitoringEnum";
import "../../Common/Enums/TimezoneEnum";
import "./LayananLKEditor";
import { ProfileNotarisRow } from "./ProfileNotarisRow";

export class ProfileNotarisDialog<P = {}> extends EntityDialog<ProfileNotarisRow, P> {
    static override [Symbol.typeInfo] = this.registerClass("Serenity.ProfileNotaris.ProfileNotarisDialog");

    protected override getFormKey() { return "ENotaris.ProfileNotaris"; }
    protected override getRowDefinition() { return ProfileNotarisRow; }
    protected override getService() { return "ENotaris/ProfileNotaris"; }
}
