/*
 * Builds the PDF report in two passes. fBlocoTerca and fBlocoResumo turn the grid rows and the
 * results in AllAnalysis, AllGroups, ProfilesList and CombVec into blocks. A block is a list of
 * pairs: each key is a line height and each value draws that line at a given y. btnGerar_Click
 * first adds up those heights to split the blocks into pages. Once the page count is known, it
 * creates each page, draws its header, replays that page's lines from the top of the body downward
 * and draws the footer.
 */
namespace TelraRen
{
    using PDFCreatorPilotLib;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public partial class Form1
    {
        /// <summary>
        /// The body lies between the header's last rule (y 95) and the footer's first (y 750).
        /// </summary>
        private const float TopoCorpoRelatorio = 105f;
        /// <summary>
        /// A line is placed only while y plus its height stays at or below this value. y grows down
        /// the page from 105, so a page body holds 637 units of line height.
        /// </summary>
        private const float BaseCorpoRelatorio = 742f;

        /// <summary>
        /// Asks where to save the report, writes it and opens it with the program associated with
        /// PDF files. The body holds, for each purlin, its input and the result of the last
        /// calculation, then a summary with the total weight. Blocks are laid out on pages first,
        /// so every header can show the page count.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            // Nothing is built when the dialog is cancelled. The chosen name is used both to save
            // the file and to open it.
            SaveFileDialog dialogoRelatorio = new SaveFileDialog();
            dialogoRelatorio.Title = "Salvar relatório";
            dialogoRelatorio.Filter = "Arquivos PDF (*.pdf)|*.pdf";
            dialogoRelatorio.DefaultExt = "pdf";
            if (dialogoRelatorio.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Colour of the header bar, the rules and the title bands: red, green and blue from 0
            // to 1.
            double cor1 = 0.16;
            double cor2 = 0.32;
            double cor3 = 0.55;
            PDFDocument4Class PDF = new PDFDocument4Class();
            // One block for each grid row, in grid order, then the summary block last, so the
            // summary always follows every purlin.
            List<List<KeyValuePair<float, Action<float>>>> blocos = new List<List<KeyValuePair<float, Action<float>>>>();
            for (int linha = 0; linha < this.dataGridView1.Rows.Count; linha++)
            {
                blocos.Add(this.fBlocoTerca(PDF, linha, cor1, cor2, cor3));
            }
            blocos.Add(this.fBlocoResumo(PDF, cor1, cor2, cor3));
            // A block that does not fit in what is left of a page starts the next one; one taller
            // than a page breaks between its lines.
            List<List<KeyValuePair<float, Action<float>>>> paginas = new List<List<KeyValuePair<float, Action<float>>>>();
            paginas.Add(new List<KeyValuePair<float, Action<float>>>());
            // During this pass y only measures where the next line would fall on the current page;
            // it is set again from the top for drawing.
            float y = TopoCorpoRelatorio;
            foreach (List<KeyValuePair<float, Action<float>>> bloco in blocos)
            {
                // A block's height is the sum of its line heights: for example, a title band of
                // 19, the 13 of the subheading and six data lines of 11 give 98.
                float altura = 0f;
                foreach (KeyValuePair<float, Action<float>> linha in bloco)
                {
                    altura += linha.Key;
                }
                // The whole block moves to a new page only when three things hold: it overflows,
                // the current page already has lines (so the first page is never left empty), and
                // it fits in a fresh body of 637. Example: at y 700 a 98-high block would end at
                // 798, which is past 742, so it starts at 105 on a new page. A 700-high block is
                // not moved and is split below.
                if ((y + altura) > BaseCorpoRelatorio && paginas[paginas.Count - 1].Count > 0 && altura <= (BaseCorpoRelatorio - TopoCorpoRelatorio))
                {
                    paginas.Add(new List<KeyValuePair<float, Action<float>>>());
                    y = TopoCorpoRelatorio;
                }
                foreach (KeyValuePair<float, Action<float>> linha in bloco)
                {
                    // This per-line check breaks blocks that were not moved as a whole. A line
                    // that would cross the base starts a new page, so no single line is cut.
                    if ((y + linha.Key) > BaseCorpoRelatorio)
                    {
                        paginas.Add(new List<KeyValuePair<float, Action<float>>>());
                        y = TopoCorpoRelatorio;
                    }
                    paginas[paginas.Count - 1].Add(linha);
                    y += linha.Key;
                }
            }
            // The logo is registered once and its index is passed to every page header.
            int lImgLogo = PDF.AddImageFromFile(Path.Combine(this.ApplicationPath(), "logo.png"));
            DateTime emissao = DateTime.Now;
            // Date and time are read once, so every footer shows the same moment.
            string sRodapeDataHora = "Relatório emitido em " + emissao.ToString("dd/MM/yyyy") + " às " + emissao.ToString("HH:mm");
            for (int pagina = 0; pagina < paginas.Count; pagina++)
            {
                PDF.NewPage();
                // Headers get the one-based page number and the final page count, which the layout
                // pass has just fixed.
                this.fCabecalhoPagina(PDF, lImgLogo, cor1, cor2, cor3, pagina + 1, paginas.Count);
                y = TopoCorpoRelatorio;
                foreach (KeyValuePair<float, Action<float>> linha in paginas[pagina])
                {
                    // Each action draws at the y it is handed. Adding the same heights as the
                    // layout pass puts every line where the page breaks were decided.
                    linha.Value(y);
                    y += linha.Key;
                }
                this.fRodapePagina(PDF, cor1, cor2, cor3, sRodapeDataHora);
            }
            // The file is written before any attempt to open it, so a failure to open still leaves
            // the report on disk.
            PDF.SaveToFile(dialogoRelatorio.FileName);
            Process process = new Process();
            process.EnableRaisingEvents = false;
            process.StartInfo.FileName = dialogoRelatorio.FileName;
            // If the file cannot be opened, the message gives the path where it was saved.
            try
            {
                process.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("O relatório foi salvo em:\n" + dialogoRelatorio.FileName + "\n\nNão foi possível abri-lo neste computador.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            process.Dispose();
        }

        /// <summary>
        /// One purlin: a title band, its input as the cells of btnInserir_Click hold it, and its
        /// result (the group's profile and that profile's checks for this purlin).
        /// </summary>
        private unsafe List<KeyValuePair<float, Action<float>>> fBlocoTerca(PDFDocument4Class PDF, int iLinha, double dCor1, double dCor2, double dCor3)
        {
            // These fonts are registered on the document now but used only when the captured
            // drawing actions run after NewPage.
            int fontRegular = PDF.AddFont("Times", false, false, false, false, fontCharset.fcDefault);
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            int fontBoldItalic = PDF.AddFont("Times", true, true, false, false, fontCharset.fcDefault);
            List<KeyValuePair<float, Action<float>>> bloco = new List<KeyValuePair<float, Action<float>>>();
            // Copies the row's 29 columns as strings, with an empty cell becoming an empty string.
            // Columns 13 and 22 are read again below as the DataGridView objects they hold.
            string[] celulas = new string[29];
            for (int coluna = 0; coluna < 29; coluna++)
            {
                celulas[coluna] = Convert.ToString(this.dataGridView1[coluna, iLinha].Value);
            }
            this.vLinhaFaixa(PDF, bloco, dCor1, dCor2, dCor3, "Terça " + celulas[1]);
            bloco.Add(new KeyValuePair<float, Action<float>>(13f, y =>
            {
                PDF.UseFont(fontBoldItalic, 9f);
                PDF.ShowTextAt(20f, y, "Dados de entrada");
            }));
            this.vLinhaDados(PDF, bloco, "Grupo:", celulas[0], "Quantidade:", celulas[2]);
            this.vLinhaDados(PDF, bloco, "Tipo de perfil:", celulas[11], "Aço:", celulas[28]);
            this.vLinhaDados(PDF, bloco, "Esquema estrutural:", celulas[3], "Função:", celulas[4]);
            this.vLinhaDados(PDF, bloco, "Espaçamento esquerdo (mm):", celulas[9], "Espaçamento direito (mm):", celulas[10]);
            this.vLinhaDados(PDF, bloco, "Flecha gravitacional:", "L/" + celulas[15], "Flecha vento de sucção:", "L/" + celulas[16]);
            this.vLinhaDados(PDF, bloco, "Travamento pela telha:", celulas[26] == "S" ? "Sim" : "Não", "", "");
            // Equal spans are given as count x length; different ones are listed, ten a line.
            List<string> vaos = new List<string>();
            // Column 6 chooses how spans are given. With "Iguais", column 5 and column 12 form one
            // entry: for example, "4" and "6" give "4 x 6". Otherwise the lengths come from column
            // 1 of the stored span grid, skipping blank rows.
            if (celulas[6] == "Iguais")
            {
                vaos.Add(celulas[5] + " x " + celulas[12]);
            }
            else
            {
                DataGridView gradeVaos = (DataGridView) this.dataGridView1[13, iLinha].Value;
                for (int index = 0; index < gradeVaos.Rows.Count; index++)
                {
                    string tamanho = Convert.ToString(gradeVaos.Rows[index].Cells[1].Value);
                    if (tamanho != "")
                    {
                        vaos.Add(tamanho);
                    }
                }
            }
            // Ten spans per line: 23 spans give lines of 10, 10 and 3, and only the first line
            // carries the label. With no span at all, no line is added.
            for (int index = 0; index < vaos.Count; index += 10)
            {
                this.vLinhaDados(PDF, bloco, index == 0 ? "Vãos (m):" : "", string.Join("; ", vaos.GetRange(index, Math.Min(10, vaos.Count - index))), "", "");
            }
            this.vLinhaDados(PDF, bloco, "Cargas distribuídas (kN/m²):", "CP " + celulas[17] + "     SC " + celulas[18] + "     UT " + celulas[19] + "     VS " + celulas[20] + "     VP " + celulas[21], "", "");
            // Point loads: rows of the stored grid without a type carry no load.
            DataGridView gradeCargas = (DataGridView) this.dataGridView1[22, iLinha].Value;
            List<string[]> cargas = new List<string[]>();
            for (int index = 0; index < gradeCargas.Rows.Count; index++)
            {
                if (Convert.ToString(gradeCargas.Rows[index].Cells[0].Value) != "")
                {
                    cargas.Add(new string[] { Convert.ToString(gradeCargas.Rows[index].Cells[0].Value), Convert.ToString(gradeCargas.Rows[index].Cells[1].Value), Convert.ToString(gradeCargas.Rows[index].Cells[2].Value), Convert.ToString(gradeCargas.Rows[index].Cells[3].Value) });
                }
            }
            if (cargas.Count == 0)
            {
                this.vLinhaDados(PDF, bloco, "Cargas concentradas:", "Nenhuma", "", "");
            }
            else
            {
                // The column titles are inserted as row 0, so the same loop prints them in bold
                // and puts the label only beside them.
                cargas.Insert(0, new string[] { "Tipo", "Descrição", "Posição (m)", "Valor (kN)" });
                for (int index = 0; index < cargas.Count; index++)
                {
                    // Row, font and label are copied into locals inside the loop, so each action
                    // keeps its own values when it runs later.
                    string[] carga = cargas[index];
                    int fonte = index == 0 ? fontBold : fontRegular;
                    string rotulo = index == 0 ? "Cargas concentradas:" : "";
                    bloco.Add(new KeyValuePair<float, Action<float>>(11f, y =>
                    {
                        PDF.UseFont(fontBold, 9f);
                        PDF.ShowTextAt(25f, y, rotulo);
                        PDF.UseFont(fonte, 9f);
                        PDF.ShowTextAt(150f, y, carga[0]);
                        PDF.ShowTextAt(190f, y, carga[1]);
                        PDF.ShowTextAt(400f, y, carga[2]);
                        PDF.ShowTextAt(480f, y, carga[3]);
                    }));
                }
            }
            bloco.Add(new KeyValuePair<float, Action<float>>(15f, y =>
            {
                PDF.UseFont(fontBoldItalic, 9f);
                PDF.ShowTextAt(20f, y + 2f, "Resultado do dimensionamento");
            }));
            // Walks AllAnalysis from its first item to the analysis whose Row is this grid row.
            TAnalysis* analise = this.AllAnalysis->Items;
            while (analise->Row != iLinha)
            {
                analise++;
            }
            // The profile chosen for the purlin's group is an index into ProfilesList. A negative
            // value means no profile, and a notice is printed instead of results.
            int perfil = this.AllGroups->Items[analise->Group].Profile;
            if (perfil < 0)
            {
                this.vLinhaDados(PDF, bloco, "Perfil:", "Sem perfil", "", "");
                this.vLinhaDados(PDF, bloco, "", "Nenhum perfil do catálogo atende a todas as verificações desta terça.", "", "");
            }
            else
            {
                TProfile* dados = this.ProfilesList->Items + perfil;
                // Checks is indexed by profile, so this is the outcome of the chosen profile for
                // this purlin.
                TCheck verificacao = analise->Checks[perfil];
                double pesoTotal = this.fPesoTerca(analise, dados);
                // The factors 10^4, 10^8 and 10^6 (100 squared, to the fourth and cubed) turn m²,
                // m⁴ and m³ into the cm², cm⁴ and cm³ of the labels. For example, an area of
                // 0.000425 becomes 4.25 before formatting.
                string area = (dados->Area * 10000.0).ToString("0.00");
                string inercia = (dados->Ix * 100000000.0).ToString("0.0");
                this.vLinhaDados(PDF, bloco, "Perfil:", dados->Type + " " + new string(dados->Designation), "Peso por metro (kg/m):", dados->KgPerMeter.ToString("0.00"));
                // The font has no superscript 4: it is drawn smaller and raised after "Ix (cm".
                bloco.Add(new KeyValuePair<float, Action<float>>(11f, y =>
                {
                    PDF.UseFont(fontBold, 9f);
                    PDF.ShowTextAt(25f, y, "A (cm²):");
                    PDF.ShowTextAt(320f, y, "Ix (cm");
                    PDF.ShowTextAt(348f, y, "):");
                    PDF.UseFont(fontBold, 6f);
                    PDF.ShowTextAt(344.9f, y - 1.5f, "4");
                    PDF.UseFont(fontRegular, 9f);
                    PDF.ShowTextAt(150f, y, area);
                    PDF.ShowTextAt(450f, y, inercia);
                }));
                this.vLinhaDados(PDF, bloco, "Sx (cm³):", (dados->Sx * 1000000.0).ToString("0.00"), "Peso total (kg):", pesoTotal.ToString("0.00"));
                // Each check stores the index in CombVec of the load combination that governed it;
                // its name is printed beside the result.
                TCombination* combinacaoFlexao = this.CombVec->Items + verificacao.BendingCombination;
                TCombination* combinacaoFlecha = this.CombVec->Items + verificacao.DeflectionCombination;
                // Span indices start at zero, so the +1 prints the first span as "vão 1".
                this.vLinhaDados(PDF, bloco, "Flexão (determinante):", "M = " + verificacao.Moment.ToString("0.00") + " kN·m;  Ma = " + verificacao.AllowableMoment.ToString("0.00") + " kN·m;  M/Ma = " + verificacao.BendingRatio.ToString("0.00") + ";  " + new string(combinacaoFlexao->Name) + ";  vão " + (verificacao.BendingSpan + 1), "", "");
                // The limit label follows the governing combination: a suction combination shows
                // the suction limit of column 16, and any other shows the gravitational limit of
                // column 15.
                this.vLinhaDados(PDF, bloco, "Flecha máxima:", verificacao.Deflection.ToString("0.0") + " mm;  limite " + verificacao.DeflectionLimit.ToString("0.0") + " mm (L/" + (combinacaoFlecha->Suction != 0 ? celulas[16] : celulas[15]) + ");  " + new string(combinacaoFlecha->Name) + ";  vão " + (verificacao.DeflectionSpan + 1), "", "");
            }
            // An empty line of height 12 draws nothing. It leaves a gap after each purlin and
            // still counts in the page layout.
            bloco.Add(new KeyValuePair<float, Action<float>>(12f, y =>
            {
            }));
            return bloco;
        }

        /// <summary>
        /// The summary: one line a purlin (profile, weight per metre, length, weight) and the total
        /// weight of them all.
        /// </summary>
        private unsafe List<KeyValuePair<float, Action<float>>> fBlocoResumo(PDFDocument4Class PDF, double dCor1, double dCor2, double dCor3)
        {
            int fontRegular = PDF.AddFont("Times", false, false, false, false, fontCharset.fcDefault);
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            List<KeyValuePair<float, Action<float>>> bloco = new List<KeyValuePair<float, Action<float>>>();
            this.vLinhaFaixa(PDF, bloco, dCor1, dCor2, dCor3, "Resumo");
            List<string[]> linhas = new List<string[]>();
            linhas.Add(new string[] { "Grupo", "Terça", "Qtd.", "Perfil", "kg/m", "Compr. (m)", "Peso (kg)" });
            double pesoTotal = 0.0;
            // One row per analysis, in the order of AllAnalysis. Group, name and quantity are read
            // from the grid row that the analysis points to.
            for (int index = 0; index < this.AllAnalysis->Count; index++)
            {
                TAnalysis* analise = this.AllAnalysis->Items + index;
                int perfil = this.AllGroups->Items[analise->Group].Profile;
                string quantidade = Convert.ToString(this.dataGridView1[2, analise->Row].Value);
                string[] linha = new string[] { Convert.ToString(this.dataGridView1[0, analise->Row].Value), Convert.ToString(this.dataGridView1[1, analise->Row].Value), quantidade, "Sem perfil", "", analise->TotalLength.ToString("0.00"), "" };
                // Without a profile, the row keeps "Sem perfil" and blank weights and adds nothing
                // to the total; the length is shown either way.
                if (perfil >= 0)
                {
                    TProfile* dados = this.ProfilesList->Items + perfil;
                    double peso = this.fPesoTerca(analise, dados);
                    pesoTotal += peso;
                    linha[3] = dados->Type + " " + new string(dados->Designation);
                    linha[4] = dados->KgPerMeter.ToString("0.00");
                    linha[6] = peso.ToString("0.00");
                }
                linhas.Add(linha);
            }
            // Row 0 holds the column titles and is drawn in bold.
            for (int index = 0; index < linhas.Count; index++)
            {
                string[] linha = linhas[index];
                int fonte = index == 0 ? fontBold : fontRegular;
                bloco.Add(new KeyValuePair<float, Action<float>>(11f, y =>
                {
                    PDF.UseFont(fonte, 9f);
                    PDF.ShowTextAt(25f, y, linha[0]);
                    PDF.ShowTextAt(105f, y, linha[1]);
                    PDF.ShowTextAt(185f, y, linha[2]);
                    PDF.ShowTextAt(225f, y, linha[3]);
                    PDF.ShowTextAt(365f, y, linha[4]);
                    PDF.ShowTextAt(420f, y, linha[5]);
                    PDF.ShowTextAt(495f, y, linha[6]);
                }));
            }
            string total = pesoTotal.ToString("0.00");
            // The line height of 16 holds the rule at y + 2 and the total text at y + 5. The total
            // is formatted before the action, so the action only prints it.
            bloco.Add(new KeyValuePair<float, Action<float>>(16f, y =>
            {
                PDF.SetColorStroke((float) dCor1, (float) dCor2, (float) dCor3, 0f);
                PDF.MoveTo(20f, y + 2f);
                PDF.DrawLineTo(575f, y + 2f);
                PDF.Stroke();
                PDF.UseFont(fontBold, 9f);
                PDF.ShowTextAt(365f, y + 5f, "Peso total (kg):");
                PDF.ShowTextAt(495f, y + 5f, total);
            }));
            return bloco;
        }

        /// <summary>
        /// A title band across the body: white bold text on the header's colour.
        /// </summary>
        private void vLinhaFaixa(PDFDocument4Class PDF, List<KeyValuePair<float, Action<float>>> bloco, double dCor1, double dCor2, double dCor3, string sTitulo)
        {
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            bloco.Add(new KeyValuePair<float, Action<float>>(19f, y =>
            {
                PDF.SetColorStroke((float) dCor1, (float) dCor2, (float) dCor3, 0f);
                PDF.SetColorFill((float) dCor1, (float) dCor2, (float) dCor3, 0f);
                // The band runs from x 20 to 575, the same span as the summary's closing rule. Its
                // height of 14 plus 5 of spacing gives the line height of 19.
                PDF.DrawRectangle(20f, y, 555f, 14f, 0f);
                PDF.FillAndStroke();
                PDF.SetColor(1f, 1f, 1f, 0f);
                PDF.UseFont(fontBold, 10f);
                PDF.ShowTextAt(25f, y + 1.5f, sTitulo);
                // The colour goes back to black so that text drawn after the band is not white.
                PDF.SetColor(0f, 0f, 0f, 0f);
            }));
        }

        /// <summary>
        /// A line of up to two label/value pairs: labels in bold at x 25 and 320, values at x 150
        /// and 450.
        /// </summary>
        private void vLinhaDados(PDFDocument4Class PDF, List<KeyValuePair<float, Action<float>>> bloco, string sRotulo1, string sValor1, string sRotulo2, string sValor2)
        {
            int fontRegular = PDF.AddFont("Times", false, false, false, false, fontCharset.fcDefault);
            int fontBold = PDF.AddFont("Times", true, false, false, false, fontCharset.fcDefault);
            // An empty label or value leaves that half of the line blank, which callers use for
            // one-pair lines and for continuation lines.
            bloco.Add(new KeyValuePair<float, Action<float>>(11f, y =>
            {
                PDF.UseFont(fontBold, 9f);
                PDF.ShowTextAt(25f, y, sRotulo1);
                PDF.ShowTextAt(320f, y, sRotulo2);
                PDF.UseFont(fontRegular, 9f);
                PDF.ShowTextAt(150f, y, sValor1);
                PDF.ShowTextAt(450f, y, sValor2);
            }));
        }
    }
}
