/*
 * Edits one angler in a modal dialog. With an id of 0 or more, Load fills the fields and picture
 * from that angler's row; with the default -1 the form starts empty. The kind combo decides
 * whether the partner group is shown. okBtn_Click validates the form and leaves the chosen
 * partners in tm1 and tm2 for the caller to read after an OK result.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace XAngler
{
    /// <summary>Dodawanie i edycja wędkarza; zapis do users i pictures robi wywołujący.</summary>
    public partial class EdytorWedkarzy : Form
    {
        /// <summary>
        /// Kind id that marks a team: it shows the partner group and keeps teams out of the partner
        /// lists.
        /// </summary>
        const int RODZAJ_DRUZYNA = 9;

        SQLiteConnection sqlite_conn;
        int idUsera;
        /// <summary>
        /// Set only by okBtn_Click; both are null unless the kind is a team, and null also means no
        /// partner was picked.
        /// </summary>
        public int? tm1;
        public int? tm2;

        public EdytorWedkarzy(SQLiteConnection sqlite_conn, int idUsera = -1)
        {
            this.sqlite_conn = sqlite_conn;
            this.idUsera = idUsera;
            InitializeComponent();
        }

        /// <summary>
        /// Returns only a positive id: 7 gives 7, while 0, a non-number or the blank row's DBNull
        /// give null.
        /// </summary>
        static int? wartoscId(ComboBox cb)
        {
            int id;
            if (cb.SelectedValue != null && int.TryParse(cb.SelectedValue.ToString(), out id) && id > 0)
            {
                return id;
            }
            return null;
        }

        DataTable listaPartnerow(object partner1, object partner2)
        {
            // Offers anglers that are not deleted, not teams and not this angler, plus the current
            // partners even if the filter would drop them; a null partner matches no id.
            DataTable dt = DB.Sql2DataTable(sqlite_conn, @"select id, last_name || ' ' || first_name as name from users
                                       where (ifnull(deleted, 0) = 0 and ifnull(kind, 0) <> @p0 and id <> @p1) or id in (@p2, @p3)
                                       order by last_name, first_name",
                                     RODZAJ_DRUZYNA, idUsera, partner1, partner2);
            // The blank first row has no id, so picking it means no partner.
            DataRow pusty = dt.NewRow();
            pusty["name"] = "";
            dt.Rows.InsertAt(pusty, 0);
            return dt;
        }

        bool czyDruzyna()
        {
            return wartoscId(userKindCB) == RODZAJ_DRUZYNA;
        }

        private void EdytorWedkarzy_Load(object sender, EventArgs e)
        {
            try
            {
                userKindCB.DisplayMember = "name";
                userKindCB.ValueMember = "id";
                // Filled before the angler's row is read, because the kind from that row is set on
                // this combo.
                userKindCB.DataSource = DB.Sql2DataTable(sqlite_conn, "select id, name from user_kind order by id");

                object partner1 = null;
                object partner2 = null;

                // A new angler (-1) skips loading, so every field is empty and both partners stay
                // null.
                if (idUsera >= 0)
                {
                    using (DataTable dt = DB.Sql2DataTable(sqlite_conn, @"select u.prefix, u.last_name, u.first_name, u.kind, u.individual, u.team_mate_1, u.team_mate_2, p.picture
                                                      from users u left join pictures p on p.id = u.picture where u.id = @p0", idUsera))
                    {
                        if (dt.Rows.Count < 1)
                        {
                            // The missing angler is only reported, and the form stays open with
                            // empty fields.
                            MessageBox.Show("Nie znaleziono wędkarza o id " + idUsera);
                        }
                        else
                        {
                            DataRow r = dt.Rows[0];
                            idUseraTB.Text = idUsera.ToString();
                            przedrostekTB.Text = r["prefix"].ToString();
                            nazwiskoTB.Text = r["last_name"].ToString();
                            imieTB.Text = r["first_name"].ToString();
                            string indywidualnie = r["individual"].ToString();
                            // Only 1, or true in any case, checks the box; anything else, NULL
                            // included, leaves it unchecked.
                            indywidualnieCB.Checked = indywidualnie == "1" || indywidualnie.Equals("true", StringComparison.OrdinalIgnoreCase);
                            Utils.ustawWartosc(userKindCB, r["kind"]);
                            partner1 = r["team_mate_1"];
                            partner2 = r["team_mate_2"];
                            // The left join gives NULL when there is no picture, and as turns that
                            // into null, so the box stays empty.
                            byte[] zdjecie = r["picture"] as byte[];
                            if (zdjecie != null)
                            {
                                obrazekPB.Image = Utils.ByteToImage(zdjecie);
                            }
                        }
                    }
                }

                partner1CB.DisplayMember = "name";
                partner1CB.ValueMember = "id";
                // Each combo gets its own table, because two combos sharing one source would
                // follow one selection.
                partner1CB.DataSource = listaPartnerow(partner1, partner2);
                partner2CB.DisplayMember = "name";
                partner2CB.ValueMember = "id";
                partner2CB.DataSource = listaPartnerow(partner1, partner2);
                // Partners are selected only after both lists are bound, so the ids can be found
                // among the items.
                Utils.ustawWartosc(partner1CB, partner1);
                Utils.ustawWartosc(partner2CB, partner2);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            pokazPartnerow();
        }

        void pokazPartnerow()
        {
            partnerzyGB.Visible = czyDruzyna();
        }

        private void userKindCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            pokazPartnerow();
        }

        void wczytajObrazek()
        {
            if (pictureOpenDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The loaded image is copied into a new Bitmap and then disposed, so the file
                    // is not kept open.
                    using (Image img = Image.FromFile(pictureOpenDialog.FileName))
                    {
                        obrazekPB.Image = new Bitmap(img);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Nie udało się wczytać obrazka: " + ex.Message);
                }
            }
        }

        private void obrazekPB_Click(object sender, EventArgs e)
        {
            wczytajObrazek();
        }

        private void wczytajObrazekBtn_Click(object sender, EventArgs e)
        {
            wczytajObrazek();
        }

        private void usunObrazekBtn_Click(object sender, EventArgs e)
        {
            obrazekPB.Image = null;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if (nazwiskoTB.Text.Trim() == "")
            {
                MessageBox.Show("Nazwisko nie może być puste!");
                // okBtn has no DialogResult of its own: None keeps the dialog open after a failed
                // check, and OK is set only at the end.
                DialogResult = DialogResult.None;
                return;
            }
            if (userKindCB.SelectedValue == null)
            {
                MessageBox.Show("Wybierz rodzaj zawodnika!");
                DialogResult = DialogResult.None;
                return;
            }
            if (czyDruzyna())
            {
                tm1 = wartoscId(partner1CB);
                tm2 = wartoscId(partner2CB);
                // Two blank picks pass, as does a single partner; the same angler twice, such as 5
                // and 5, is refused.
                if (tm1.HasValue && tm1 == tm2)
                {
                    MessageBox.Show("Partnerzy w drużynie muszą być różni!");
                    DialogResult = DialogResult.None;
                    return;
                }
            }
            else
            {
                // A non-team angler never keeps partners, even if the hidden combos still hold a
                // choice.
                tm1 = null;
                tm2 = null;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
