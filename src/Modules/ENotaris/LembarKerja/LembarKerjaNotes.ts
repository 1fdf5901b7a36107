import { ListResponse, formatDate, htmlEncode, parseISODateTime, sanitizeHtml, serviceRequest } from "@serenity-is/corelib";
import type { LogNoteRow } from "../LogNote/LogNoteRow";

/** The log notes of one work order (NmMenu "Lembar Kerja", IdModul = its id): the user's notes, with a box
 * to add one, in the Catatan tab, and the log the order's services write (Type "log") in the User Log tab. */
export class LembarKerjaNotes {
    constructor(private readonly notesPane: HTMLElement, private readonly logPane: HTMLElement) {
    }

    load(idLk: number) {
        serviceRequest<ListResponse<LogNoteRow>>("LogNote/LogNote/List",
            { EqualityFilter: { NmMenu: "Lembar Kerja", IdModul: idLk }, Sort: ["Id DESC"] }, response => {
                this.render(this.notesPane, response.Entities.filter(x => x.Type !== "log"), idLk);
                this.render(this.logPane, response.Entities.filter(x => x.Type === "log"));
            });
    }

    private render(pane: HTMLElement, notes: LogNoteRow[], idLk?: number) {
        pane.querySelector(".lk-notes")?.remove();
        const box = document.createElement("div");
        box.className = "lk-notes";
        box.innerHTML = (idLk == null ? "" :
            `<div class="mb-3"><textarea class="form-control mb-2" rows="2"></textarea>` +
            `<button type="button" class="btn btn-sm btn-primary">Tambah Catatan</button></div>`) +
            `<ul class="list-group">` + (notes.length ? notes.map(x =>
                `<li class="list-group-item"><small class="text-muted">${htmlEncode(x.Tgl ?
                    formatDate(parseISODateTime(x.Tgl), "dd/MM/yyyy HH:mm") : "")} · ${htmlEncode(x.Aktivitas ?? "")}</small>` +
                `<div>${sanitizeHtml(x.Comment ?? "")}</div></li>`).join("") :
                `<li class="list-group-item text-muted">Belum ada</li>`) + `</ul>`;
        pane.appendChild(box);
        box.querySelector("button")?.addEventListener("click", () => {
            const text = box.querySelector("textarea").value.trim();
            if (text)
                serviceRequest("LogNote/LogNote/Create", { Entity: { NmMenu: "Lembar Kerja", IdModul: idLk,
                    Aktivitas: "Catatan", Comment: htmlEncode(text), Type: "catatan" } }, () => this.load(idLk));
        });
    }
}
