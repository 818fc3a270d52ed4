/*
 * Lays out the five-case value grid, unit pickers and fluid and design fields, and wires their
 * event handlers.
 */
using System;
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class ucGuidedSell : UserControl, IDisposable
    {
        /// <summary>
        /// In all five case columns, rows 4 to 6 each share one Leave handler per row.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tbCase5Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row11Value.Location = new System.Drawing.Point(537, 503);
            this.tbCase5Row11Value.Name = "tbCase5Row11Value";
            this.tbCase5Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row11Value.TabIndex = 110;
            this.tbCase5Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row11Value.Visible = false;
            // 
            // tbCase5Row10Value
            // 
            this.tbCase5Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row10Value.Location = new System.Drawing.Point(537, 477);
            this.tbCase5Row10Value.Name = "tbCase5Row10Value";
            this.tbCase5Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row10Value.TabIndex = 109;
            this.tbCase5Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row9Value
            // 
            this.tbCase5Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row9Value.Location = new System.Drawing.Point(537, 451);
            this.tbCase5Row9Value.Name = "tbCase5Row9Value";
            this.tbCase5Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row9Value.TabIndex = 108;
            this.tbCase5Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row8Value
            // 
            this.tbCase5Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row8Value.Location = new System.Drawing.Point(537, 425);
            this.tbCase5Row8Value.Name = "tbCase5Row8Value";
            this.tbCase5Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row8Value.TabIndex = 107;
            this.tbCase5Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row7Value
            // 
            this.tbCase5Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row7Value.Location = new System.Drawing.Point(537, 399);
            this.tbCase5Row7Value.Name = "tbCase5Row7Value";
            this.tbCase5Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row7Value.TabIndex = 106;
            this.tbCase5Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row6Value
            // 
            this.tbCase5Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row6Value.Location = new System.Drawing.Point(537, 373);
            this.tbCase5Row6Value.Name = "tbCase5Row6Value";
            this.tbCase5Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row6Value.TabIndex = 105;
            this.tbCase5Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase5Row5Value
            // 
            this.tbCase5Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row5Value.Location = new System.Drawing.Point(537, 347);
            this.tbCase5Row5Value.Name = "tbCase5Row5Value";
            this.tbCase5Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row5Value.TabIndex = 104;
            this.tbCase5Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase5Row4Value
            // 
            this.tbCase5Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row4Value.Location = new System.Drawing.Point(537, 321);
            this.tbCase5Row4Value.Name = "tbCase5Row4Value";
            this.tbCase5Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row4Value.TabIndex = 103;
            this.tbCase5Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase5Row3Value
            // 
            this.tbCase5Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row3Value.Location = new System.Drawing.Point(537, 295);
            this.tbCase5Row3Value.Name = "tbCase5Row3Value";
            this.tbCase5Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row3Value.TabIndex = 102;
            this.tbCase5Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row3Value.Leave += new System.EventHandler(this.tbCase5Row3Value_Leave);
            // 
            // tbCase5Row2Value
            // 
            this.tbCase5Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row2Value.Location = new System.Drawing.Point(537, 269);
            this.tbCase5Row2Value.Name = "tbCase5Row2Value";
            this.tbCase5Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row2Value.TabIndex = 101;
            this.tbCase5Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row1Value
            // 
            this.tbCase5Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Row1Value.Location = new System.Drawing.Point(537, 243);
            this.tbCase5Row1Value.Name = "tbCase5Row1Value";
            this.tbCase5Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Row1Value.TabIndex = 100;
            this.tbCase5Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase5Row1Value.Visible = false;
            // 
            // tbCase5Heading
            // 
            this.tbCase5Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase5Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase5Heading.Location = new System.Drawing.Point(537, 217);
            this.tbCase5Heading.Name = "tbCase5Heading";
            this.tbCase5Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase5Heading.TabIndex = 99;
            this.tbCase5Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbPEDFluidGroup
            // 
            this.cmbPEDFluidGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPEDFluidGroup.FormattingEnabled = true;
            this.cmbPEDFluidGroup.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbPEDFluidGroup.Location = new System.Drawing.Point(687, 184);
            this.cmbPEDFluidGroup.Name = "cmbPEDFluidGroup";
            this.cmbPEDFluidGroup.Size = new System.Drawing.Size(96, 21);
            this.cmbPEDFluidGroup.TabIndex = 22;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(585, 189);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(86, 13);
            this.label46.TabIndex = 97;
            this.label46.Text = "PED Fluid Group";
            // 
            // tbCase4Row11Value
            // 
            this.tbCase4Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row11Value.Location = new System.Drawing.Point(466, 503);
            this.tbCase4Row11Value.Name = "tbCase4Row11Value";
            this.tbCase4Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row11Value.TabIndex = 95;
            this.tbCase4Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row11Value.Visible = false;
            // 
            // tbCase4Row10Value
            // 
            this.tbCase4Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row10Value.Location = new System.Drawing.Point(466, 477);
            this.tbCase4Row10Value.Name = "tbCase4Row10Value";
            this.tbCase4Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row10Value.TabIndex = 94;
            this.tbCase4Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase4Row9Value
            // 
            this.tbCase4Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row9Value.Location = new System.Drawing.Point(466, 451);
            this.tbCase4Row9Value.Name = "tbCase4Row9Value";
            this.tbCase4Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row9Value.TabIndex = 93;
            this.tbCase4Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase4Row8Value
            // 
            this.tbCase4Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row8Value.Location = new System.Drawing.Point(466, 425);
            this.tbCase4Row8Value.Name = "tbCase4Row8Value";
            this.tbCase4Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row8Value.TabIndex = 92;
            this.tbCase4Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase4Row7Value
            // 
            this.tbCase4Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row7Value.Location = new System.Drawing.Point(466, 399);
            this.tbCase4Row7Value.Name = "tbCase4Row7Value";
            this.tbCase4Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row7Value.TabIndex = 91;
            this.tbCase4Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase4Row6Value
            // 
            this.tbCase4Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row6Value.Location = new System.Drawing.Point(466, 373);
            this.tbCase4Row6Value.Name = "tbCase4Row6Value";
            this.tbCase4Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row6Value.TabIndex = 90;
            this.tbCase4Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase4Row5Value
            // 
            this.tbCase4Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row5Value.Location = new System.Drawing.Point(466, 347);
            this.tbCase4Row5Value.Name = "tbCase4Row5Value";
            this.tbCase4Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row5Value.TabIndex = 89;
            this.tbCase4Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase4Row4Value
            // 
            this.tbCase4Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row4Value.Location = new System.Drawing.Point(466, 321);
            this.tbCase4Row4Value.Name = "tbCase4Row4Value";
            this.tbCase4Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row4Value.TabIndex = 88;
            this.tbCase4Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase4Row3Value
            // 
            this.tbCase4Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row3Value.Location = new System.Drawing.Point(466, 295);
            this.tbCase4Row3Value.Name = "tbCase4Row3Value";
            this.tbCase4Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row3Value.TabIndex = 87;
            this.tbCase4Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row3Value.Leave += new System.EventHandler(this.tbCase4Row3Value_Leave);
            // 
            // tbCase4Row2Value
            // 
            this.tbCase4Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row2Value.Location = new System.Drawing.Point(466, 269);
            this.tbCase4Row2Value.Name = "tbCase4Row2Value";
            this.tbCase4Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row2Value.TabIndex = 86;
            this.tbCase4Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase4Row1Value
            // 
            this.tbCase4Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Row1Value.Location = new System.Drawing.Point(466, 243);
            this.tbCase4Row1Value.Name = "tbCase4Row1Value";
            this.tbCase4Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Row1Value.TabIndex = 85;
            this.tbCase4Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase4Row1Value.Visible = false;
            // 
            // tbCase4Heading
            // 
            this.tbCase4Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase4Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase4Heading.Location = new System.Drawing.Point(466, 217);
            this.tbCase4Heading.Name = "tbCase4Heading";
            this.tbCase4Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase4Heading.TabIndex = 84;
            this.tbCase4Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row11Value
            // 
            this.tbCase3Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row11Value.Location = new System.Drawing.Point(396, 503);
            this.tbCase3Row11Value.Name = "tbCase3Row11Value";
            this.tbCase3Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row11Value.TabIndex = 83;
            this.tbCase3Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row11Value.Visible = false;
            // 
            // tbCase3Row10Value
            // 
            this.tbCase3Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row10Value.Location = new System.Drawing.Point(396, 477);
            this.tbCase3Row10Value.Name = "tbCase3Row10Value";
            this.tbCase3Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row10Value.TabIndex = 82;
            this.tbCase3Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row9Value
            // 
            this.tbCase3Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row9Value.Location = new System.Drawing.Point(396, 451);
            this.tbCase3Row9Value.Name = "tbCase3Row9Value";
            this.tbCase3Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row9Value.TabIndex = 81;
            this.tbCase3Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row8Value
            // 
            this.tbCase3Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row8Value.Location = new System.Drawing.Point(396, 425);
            this.tbCase3Row8Value.Name = "tbCase3Row8Value";
            this.tbCase3Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row8Value.TabIndex = 80;
            this.tbCase3Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row7Value
            // 
            this.tbCase3Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row7Value.Location = new System.Drawing.Point(396, 399);
            this.tbCase3Row7Value.Name = "tbCase3Row7Value";
            this.tbCase3Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row7Value.TabIndex = 79;
            this.tbCase3Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row6Value
            // 
            this.tbCase3Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row6Value.Location = new System.Drawing.Point(396, 373);
            this.tbCase3Row6Value.Name = "tbCase3Row6Value";
            this.tbCase3Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row6Value.TabIndex = 78;
            this.tbCase3Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase3Row5Value
            // 
            this.tbCase3Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row5Value.Location = new System.Drawing.Point(396, 347);
            this.tbCase3Row5Value.Name = "tbCase3Row5Value";
            this.tbCase3Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row5Value.TabIndex = 77;
            this.tbCase3Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase3Row4Value
            // 
            this.tbCase3Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row4Value.Location = new System.Drawing.Point(396, 321);
            this.tbCase3Row4Value.Name = "tbCase3Row4Value";
            this.tbCase3Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row4Value.TabIndex = 76;
            this.tbCase3Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase3Row3Value
            // 
            this.tbCase3Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row3Value.Location = new System.Drawing.Point(396, 295);
            this.tbCase3Row3Value.Name = "tbCase3Row3Value";
            this.tbCase3Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row3Value.TabIndex = 75;
            this.tbCase3Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row3Value.Leave += new System.EventHandler(this.tbCase3Row3Value_Leave);
            // 
            // tbCase3Row2Value
            // 
            this.tbCase3Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row2Value.Location = new System.Drawing.Point(396, 269);
            this.tbCase3Row2Value.Name = "tbCase3Row2Value";
            this.tbCase3Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row2Value.TabIndex = 74;
            this.tbCase3Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase3Row1Value
            // 
            this.tbCase3Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Row1Value.Location = new System.Drawing.Point(396, 243);
            this.tbCase3Row1Value.Name = "tbCase3Row1Value";
            this.tbCase3Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Row1Value.TabIndex = 73;
            this.tbCase3Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase3Row1Value.Visible = false;
            // 
            // tbCase3Heading
            // 
            this.tbCase3Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase3Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase3Heading.Location = new System.Drawing.Point(396, 217);
            this.tbCase3Heading.Name = "tbCase3Heading";
            this.tbCase3Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase3Heading.TabIndex = 72;
            this.tbCase3Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row11Value
            // 
            this.tbCase2Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row11Value.Location = new System.Drawing.Point(327, 503);
            this.tbCase2Row11Value.Name = "tbCase2Row11Value";
            this.tbCase2Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row11Value.TabIndex = 71;
            this.tbCase2Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row11Value.Visible = false;
            // 
            // tbCase2Row10Value
            // 
            this.tbCase2Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row10Value.Location = new System.Drawing.Point(327, 477);
            this.tbCase2Row10Value.Name = "tbCase2Row10Value";
            this.tbCase2Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row10Value.TabIndex = 70;
            this.tbCase2Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row9Value
            // 
            this.tbCase2Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row9Value.Location = new System.Drawing.Point(327, 451);
            this.tbCase2Row9Value.Name = "tbCase2Row9Value";
            this.tbCase2Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row9Value.TabIndex = 69;
            this.tbCase2Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row8Value
            // 
            this.tbCase2Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row8Value.Location = new System.Drawing.Point(327, 425);
            this.tbCase2Row8Value.Name = "tbCase2Row8Value";
            this.tbCase2Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row8Value.TabIndex = 68;
            this.tbCase2Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row7Value
            // 
            this.tbCase2Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row7Value.Location = new System.Drawing.Point(327, 399);
            this.tbCase2Row7Value.Name = "tbCase2Row7Value";
            this.tbCase2Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row7Value.TabIndex = 67;
            this.tbCase2Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row6Value
            // 
            this.tbCase2Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row6Value.Location = new System.Drawing.Point(327, 373);
            this.tbCase2Row6Value.Name = "tbCase2Row6Value";
            this.tbCase2Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row6Value.TabIndex = 66;
            this.tbCase2Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase2Row5Value
            // 
            this.tbCase2Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row5Value.Location = new System.Drawing.Point(327, 347);
            this.tbCase2Row5Value.Name = "tbCase2Row5Value";
            this.tbCase2Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row5Value.TabIndex = 65;
            this.tbCase2Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase2Row4Value
            // 
            this.tbCase2Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row4Value.Location = new System.Drawing.Point(327, 321);
            this.tbCase2Row4Value.Name = "tbCase2Row4Value";
            this.tbCase2Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row4Value.TabIndex = 64;
            this.tbCase2Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase2Row3Value
            // 
            this.tbCase2Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row3Value.Location = new System.Drawing.Point(327, 295);
            this.tbCase2Row3Value.Name = "tbCase2Row3Value";
            this.tbCase2Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row3Value.TabIndex = 63;
            this.tbCase2Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row3Value.Leave += new System.EventHandler(this.tbCase2Row3Value_Leave);
            // 
            // tbCase2Row2Value
            // 
            this.tbCase2Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row2Value.Location = new System.Drawing.Point(327, 269);
            this.tbCase2Row2Value.Name = "tbCase2Row2Value";
            this.tbCase2Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row2Value.TabIndex = 62;
            this.tbCase2Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase2Row1Value
            // 
            this.tbCase2Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Row1Value.Location = new System.Drawing.Point(327, 243);
            this.tbCase2Row1Value.Name = "tbCase2Row1Value";
            this.tbCase2Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Row1Value.TabIndex = 61;
            this.tbCase2Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase2Row1Value.Visible = false;
            // 
            // tbCase2Heading
            // 
            this.tbCase2Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase2Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase2Heading.Location = new System.Drawing.Point(327, 217);
            this.tbCase2Heading.Name = "tbCase2Heading";
            this.tbCase2Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase2Heading.TabIndex = 60;
            this.tbCase2Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase1Row11Value
            // 
            this.tbCase1Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row11Value.Location = new System.Drawing.Point(256, 503);
            this.tbCase1Row11Value.Name = "tbCase1Row11Value";
            this.tbCase1Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row11Value.TabIndex = 59;
            this.tbCase1Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row11Value.Visible = false;
            // 
            // tbCase1Row10Value
            // 
            this.tbCase1Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row10Value.Location = new System.Drawing.Point(256, 477);
            this.tbCase1Row10Value.Name = "tbCase1Row10Value";
            this.tbCase1Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row10Value.TabIndex = 58;
            this.tbCase1Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase1Row9Value
            // 
            this.tbCase1Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row9Value.Location = new System.Drawing.Point(256, 451);
            this.tbCase1Row9Value.Name = "tbCase1Row9Value";
            this.tbCase1Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row9Value.TabIndex = 57;
            this.tbCase1Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase1Row8Value
            // 
            this.tbCase1Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row8Value.Location = new System.Drawing.Point(256, 425);
            this.tbCase1Row8Value.Name = "tbCase1Row8Value";
            this.tbCase1Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row8Value.TabIndex = 56;
            this.tbCase1Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase1Row7Value
            // 
            this.tbCase1Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row7Value.Location = new System.Drawing.Point(256, 399);
            this.tbCase1Row7Value.Name = "tbCase1Row7Value";
            this.tbCase1Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row7Value.TabIndex = 55;
            this.tbCase1Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row7Value.TextChanged += new System.EventHandler(this.tbCase1Row7Value_TextChanged);
            // 
            // tbCase1Row6Value
            // 
            this.tbCase1Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row6Value.Location = new System.Drawing.Point(256, 373);
            this.tbCase1Row6Value.Name = "tbCase1Row6Value";
            this.tbCase1Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row6Value.TabIndex = 54;
            this.tbCase1Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row6Value.TextChanged += new System.EventHandler(this.tbCase1Row6Value_TextChanged);
            this.tbCase1Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase1Row5Value
            // 
            this.tbCase1Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row5Value.Location = new System.Drawing.Point(256, 347);
            this.tbCase1Row5Value.Name = "tbCase1Row5Value";
            this.tbCase1Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row5Value.TabIndex = 53;
            this.tbCase1Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase1Row4Value
            // 
            this.tbCase1Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row4Value.Location = new System.Drawing.Point(256, 321);
            this.tbCase1Row4Value.Name = "tbCase1Row4Value";
            this.tbCase1Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row4Value.TabIndex = 52;
            this.tbCase1Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase1Row3Value
            // 
            this.tbCase1Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row3Value.Location = new System.Drawing.Point(256, 295);
            this.tbCase1Row3Value.Name = "tbCase1Row3Value";
            this.tbCase1Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row3Value.TabIndex = 51;
            this.tbCase1Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row3Value.Leave += new System.EventHandler(this.tbCase1Row3Value_Leave);
            // 
            // tbCase1Row2Value
            // 
            this.tbCase1Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row2Value.Location = new System.Drawing.Point(256, 269);
            this.tbCase1Row2Value.Name = "tbCase1Row2Value";
            this.tbCase1Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row2Value.TabIndex = 50;
            this.tbCase1Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase1Row1Value
            // 
            this.tbCase1Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Row1Value.Location = new System.Drawing.Point(256, 243);
            this.tbCase1Row1Value.Name = "tbCase1Row1Value";
            this.tbCase1Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Row1Value.TabIndex = 49;
            this.tbCase1Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase1Row1Value.Visible = false;
            // 
            // tbCase1Heading
            // 
            this.tbCase1Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase1Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase1Heading.Location = new System.Drawing.Point(256, 217);
            this.tbCase1Heading.Name = "tbCase1Heading";
            this.tbCase1Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase1Heading.TabIndex = 48;
            this.tbCase1Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.textBox1.Location = new System.Drawing.Point(34, 217);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(84, 13);
            this.textBox1.TabIndex = 24;
            this.textBox1.Text = "Cases";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow1
            // 
            this.tbLabelRow1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow1.Location = new System.Drawing.Point(34, 243);
            this.tbLabelRow1.Name = "tbLabelRow1";
            this.tbLabelRow1.ReadOnly = true;
            this.tbLabelRow1.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow1.TabIndex = 25;
            this.tbLabelRow1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLabelRow1.Visible = false;
            // 
            // tbLabelRow2
            // 
            this.tbLabelRow2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow2.Location = new System.Drawing.Point(34, 269);
            this.tbLabelRow2.Name = "tbLabelRow2";
            this.tbLabelRow2.ReadOnly = true;
            this.tbLabelRow2.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow2.TabIndex = 26;
            this.tbLabelRow2.Text = "Flow Rate";
            this.tbLabelRow2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow3
            // 
            this.tbLabelRow3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow3.Location = new System.Drawing.Point(34, 295);
            this.tbLabelRow3.Name = "tbLabelRow3";
            this.tbLabelRow3.ReadOnly = true;
            this.tbLabelRow3.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow3.TabIndex = 27;
            this.tbLabelRow3.Text = "Inlet Pressure";
            this.tbLabelRow3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow4
            // 
            this.tbLabelRow4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow4.Location = new System.Drawing.Point(34, 321);
            this.tbLabelRow4.Name = "tbLabelRow4";
            this.tbLabelRow4.ReadOnly = true;
            this.tbLabelRow4.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow4.TabIndex = 28;
            this.tbLabelRow4.Text = "Outlet Pressure";
            this.tbLabelRow4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow5
            // 
            this.tbLabelRow5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow5.Location = new System.Drawing.Point(34, 347);
            this.tbLabelRow5.Name = "tbLabelRow5";
            this.tbLabelRow5.ReadOnly = true;
            this.tbLabelRow5.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow5.TabIndex = 29;
            this.tbLabelRow5.Text = "Pressure Drop";
            this.tbLabelRow5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow6
            // 
            this.tbLabelRow6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow6.Location = new System.Drawing.Point(34, 373);
            this.tbLabelRow6.Name = "tbLabelRow6";
            this.tbLabelRow6.ReadOnly = true;
            this.tbLabelRow6.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow6.TabIndex = 30;
            this.tbLabelRow6.Text = "Temperature";
            this.tbLabelRow6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow7
            // 
            this.tbLabelRow7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow7.Location = new System.Drawing.Point(34, 399);
            this.tbLabelRow7.Name = "tbLabelRow7";
            this.tbLabelRow7.ReadOnly = true;
            this.tbLabelRow7.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow7.TabIndex = 31;
            this.tbLabelRow7.Text = "Vapor Pressure";
            this.tbLabelRow7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow8
            // 
            this.tbLabelRow8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow8.Location = new System.Drawing.Point(34, 425);
            this.tbLabelRow8.Name = "tbLabelRow8";
            this.tbLabelRow8.ReadOnly = true;
            this.tbLabelRow8.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow8.TabIndex = 32;
            this.tbLabelRow8.Text = "Critical Pressure";
            this.tbLabelRow8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow9
            // 
            this.tbLabelRow9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow9.Location = new System.Drawing.Point(34, 451);
            this.tbLabelRow9.Name = "tbLabelRow9";
            this.tbLabelRow9.ReadOnly = true;
            this.tbLabelRow9.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow9.TabIndex = 33;
            this.tbLabelRow9.Text = "Viscosity";
            this.tbLabelRow9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow10
            // 
            this.tbLabelRow10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow10.Location = new System.Drawing.Point(34, 477);
            this.tbLabelRow10.Name = "tbLabelRow10";
            this.tbLabelRow10.ReadOnly = true;
            this.tbLabelRow10.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow10.TabIndex = 34;
            this.tbLabelRow10.Text = "Liquid Gf";
            this.tbLabelRow10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLabelRow11
            // 
            this.tbLabelRow11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbLabelRow11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tbLabelRow11.Location = new System.Drawing.Point(34, 503);
            this.tbLabelRow11.Name = "tbLabelRow11";
            this.tbLabelRow11.ReadOnly = true;
            this.tbLabelRow11.Size = new System.Drawing.Size(84, 13);
            this.tbLabelRow11.TabIndex = 35;
            this.tbLabelRow11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLabelRow11.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(123, 217);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(127, 13);
            this.textBox2.TabIndex = 36;
            this.textBox2.Text = "Units";
            // 
            // cmbRow1UOM
            // 
            this.cmbRow1UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow1UOM.FormattingEnabled = true;
            this.cmbRow1UOM.Location = new System.Drawing.Point(123, 243);
            this.cmbRow1UOM.Name = "cmbRow1UOM";
            this.cmbRow1UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow1UOM.TabIndex = 37;
            this.cmbRow1UOM.Visible = false;
            // 
            // cmbRow2UOM
            // 
            this.cmbRow2UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow2UOM.FormattingEnabled = true;
            this.cmbRow2UOM.Location = new System.Drawing.Point(123, 269);
            this.cmbRow2UOM.Name = "cmbRow2UOM";
            this.cmbRow2UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow2UOM.TabIndex = 38;
            this.cmbRow2UOM.SelectedIndexChanged += new System.EventHandler(this.cmbRow2UOM_SelectedIndexChanged);
            // 
            // cmbRow3UOM
            // 
            this.cmbRow3UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow3UOM.FormattingEnabled = true;
            this.cmbRow3UOM.Location = new System.Drawing.Point(123, 295);
            this.cmbRow3UOM.Name = "cmbRow3UOM";
            this.cmbRow3UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow3UOM.TabIndex = 39;
            this.cmbRow3UOM.SelectedIndexChanged += new System.EventHandler(this.cmbRow3UOM_SelectedIndexChanged);
            // 
            // cmbRow4UOM
            // 
            this.cmbRow4UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow4UOM.FormattingEnabled = true;
            this.cmbRow4UOM.Location = new System.Drawing.Point(123, 321);
            this.cmbRow4UOM.Name = "cmbRow4UOM";
            this.cmbRow4UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow4UOM.TabIndex = 40;
            // 
            // cmbRow5UOM
            // 
            this.cmbRow5UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow5UOM.FormattingEnabled = true;
            this.cmbRow5UOM.Location = new System.Drawing.Point(123, 347);
            this.cmbRow5UOM.Name = "cmbRow5UOM";
            this.cmbRow5UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow5UOM.TabIndex = 41;
            // 
            // cmbRow6UOM
            // 
            this.cmbRow6UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow6UOM.FormattingEnabled = true;
            this.cmbRow6UOM.Location = new System.Drawing.Point(123, 373);
            this.cmbRow6UOM.Name = "cmbRow6UOM";
            this.cmbRow6UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow6UOM.TabIndex = 42;
            this.cmbRow6UOM.SelectedIndexChanged += new System.EventHandler(this.cmbRow6UOM_SelectedIndexChanged);
            // 
            // cmbRow7UOM
            // 
            this.cmbRow7UOM.FormattingEnabled = true;
            this.cmbRow7UOM.Location = new System.Drawing.Point(123, 399);
            this.cmbRow7UOM.Name = "cmbRow7UOM";
            this.cmbRow7UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow7UOM.TabIndex = 43;
            // 
            // cmbRow8UOM
            // 
            this.cmbRow8UOM.FormattingEnabled = true;
            this.cmbRow8UOM.Location = new System.Drawing.Point(123, 425);
            this.cmbRow8UOM.Name = "cmbRow8UOM";
            this.cmbRow8UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow8UOM.TabIndex = 44;
            // 
            // cmbRow9UOM
            // 
            this.cmbRow9UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow9UOM.FormattingEnabled = true;
            this.cmbRow9UOM.Location = new System.Drawing.Point(123, 451);
            this.cmbRow9UOM.Name = "cmbRow9UOM";
            this.cmbRow9UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow9UOM.TabIndex = 45;
            this.cmbRow9UOM.SelectedIndexChanged += new System.EventHandler(this.cmbRow9UOM_SelectedIndexChanged);
            // 
            // cmbRow10UOM
            // 
            this.cmbRow10UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow10UOM.FormattingEnabled = true;
            this.cmbRow10UOM.Location = new System.Drawing.Point(123, 477);
            this.cmbRow10UOM.Name = "cmbRow10UOM";
            this.cmbRow10UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow10UOM.TabIndex = 46;
            // 
            // cmbRow11UOM
            // 
            this.cmbRow11UOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRow11UOM.FormattingEnabled = true;
            this.cmbRow11UOM.Location = new System.Drawing.Point(123, 503);
            this.cmbRow11UOM.Name = "cmbRow11UOM";
            this.cmbRow11UOM.Size = new System.Drawing.Size(127, 21);
            this.cmbRow11UOM.TabIndex = 47;
            this.cmbRow11UOM.Visible = false;
            // 
            // cmbFluidName
            // 
            this.cmbFluidName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFluidName.FormattingEnabled = true;
            this.cmbFluidName.Location = new System.Drawing.Point(393, 183);
            this.cmbFluidName.Name = "cmbFluidName";
            this.cmbFluidName.Size = new System.Drawing.Size(181, 21);
            this.cmbFluidName.TabIndex = 21;
            this.cmbFluidName.SelectedIndexChanged += new System.EventHandler(this.cmbFluidName_SelectedIndexChanged);
            // 
            // cmbFluidStandardCustom
            // 
            this.cmbFluidStandardCustom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFluidStandardCustom.FormattingEnabled = true;
            this.cmbFluidStandardCustom.Items.AddRange(new object[] {
            "Standard",
            "Custom"});
            this.cmbFluidStandardCustom.Location = new System.Drawing.Point(213, 183);
            this.cmbFluidStandardCustom.Name = "cmbFluidStandardCustom";
            this.cmbFluidStandardCustom.Size = new System.Drawing.Size(98, 21);
            this.cmbFluidStandardCustom.TabIndex = 20;
            this.cmbFluidStandardCustom.SelectedIndexChanged += new System.EventHandler(this.cmbFluidStandardCustom_SelectedIndexChanged);
            // 
            // cmbFluidType
            // 
            this.cmbFluidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFluidType.FormattingEnabled = true;
            this.cmbFluidType.Location = new System.Drawing.Point(105, 183);
            this.cmbFluidType.Name = "cmbFluidType";
            this.cmbFluidType.Size = new System.Drawing.Size(91, 21);
            this.cmbFluidType.TabIndex = 19;
            this.cmbFluidType.SelectedIndexChanged += new System.EventHandler(this.cmbFluidType_SelectedIndexChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(324, 187);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(60, 13);
            this.label49.TabIndex = 6;
            this.label49.Text = "Fluid Name";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(33, 187);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(56, 13);
            this.label48.TabIndex = 5;
            this.label48.Text = "Fluid Type";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbItemMaxSound);
            this.groupBox6.Controls.Add(this.label76);
            this.groupBox6.Controls.Add(this.panel2);
            this.groupBox6.Controls.Add(this.panel1);
            this.groupBox6.Controls.Add(this.lblDesignTempUOM);
            this.groupBox6.Controls.Add(this.lblDesignPressUOM);
            this.groupBox6.Controls.Add(this.tbDesignTempMax);
            this.groupBox6.Controls.Add(this.tbDesignTempMin);
            this.groupBox6.Controls.Add(this.tbShutoffPressure);
            this.groupBox6.Controls.Add(this.tbDesignPressure);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Location = new System.Drawing.Point(399, 43);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(416, 129);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            // 
            // tbItemMaxSound
            // 
            this.tbItemMaxSound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItemMaxSound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemMaxSound.Location = new System.Drawing.Point(123, 9);
            this.tbItemMaxSound.Name = "tbItemMaxSound";
            this.tbItemMaxSound.Size = new System.Drawing.Size(76, 22);
            this.tbItemMaxSound.TabIndex = 13;
            this.tbItemMaxSound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(21, 13);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(90, 13);
            this.label76.TabIndex = 15;
            this.label76.Text = "Max Sound (dBA)";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(219, 79);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0, 35);
            this.panel2.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(219, 35);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 35);
            this.panel1.TabIndex = 11;
            // 
            // lblDesignTempUOM
            // 
            this.lblDesignTempUOM.AutoSize = true;
            this.lblDesignTempUOM.Location = new System.Drawing.Point(228, 89);
            this.lblDesignTempUOM.Name = "lblDesignTempUOM";
            this.lblDesignTempUOM.Size = new System.Drawing.Size(34, 13);
            this.lblDesignTempUOM.TabIndex = 10;
            this.lblDesignTempUOM.Text = "---------";
            // 
            // lblDesignPressUOM
            // 
            this.lblDesignPressUOM.AutoSize = true;
            this.lblDesignPressUOM.Location = new System.Drawing.Point(228, 42);
            this.lblDesignPressUOM.Name = "lblDesignPressUOM";
            this.lblDesignPressUOM.Size = new System.Drawing.Size(34, 13);
            this.lblDesignPressUOM.TabIndex = 9;
            this.lblDesignPressUOM.Text = "---------";
            // 
            // tbDesignTempMax
            // 
            this.tbDesignTempMax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDesignTempMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesignTempMax.Location = new System.Drawing.Point(123, 101);
            this.tbDesignTempMax.Name = "tbDesignTempMax";
            this.tbDesignTempMax.Size = new System.Drawing.Size(76, 22);
            this.tbDesignTempMax.TabIndex = 18;
            this.tbDesignTempMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDesignTempMin
            // 
            this.tbDesignTempMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDesignTempMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesignTempMin.Location = new System.Drawing.Point(123, 78);
            this.tbDesignTempMin.Name = "tbDesignTempMin";
            this.tbDesignTempMin.Size = new System.Drawing.Size(76, 22);
            this.tbDesignTempMin.TabIndex = 17;
            this.tbDesignTempMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbShutoffPressure
            // 
            this.tbShutoffPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbShutoffPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbShutoffPressure.Location = new System.Drawing.Point(123, 55);
            this.tbShutoffPressure.Name = "tbShutoffPressure";
            this.tbShutoffPressure.Size = new System.Drawing.Size(76, 22);
            this.tbShutoffPressure.TabIndex = 16;
            this.tbShutoffPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbDesignPressure
            // 
            this.tbDesignPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbDesignPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbDesignPressure.Location = new System.Drawing.Point(123, 32);
            this.tbDesignPressure.Name = "tbDesignPressure";
            this.tbDesignPressure.Size = new System.Drawing.Size(76, 22);
            this.tbDesignPressure.TabIndex = 14;
            this.tbDesignPressure.Text = "0";
            this.tbDesignPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 104);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(93, 13);
            this.label45.TabIndex = 3;
            this.label45.Text = "Design Temp Max";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(15, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 13);
            this.label44.TabIndex = 2;
            this.label44.Text = "Design Temp Min";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(21, 59);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(85, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Shutoff Pressure";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(21, 36);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "Design Pressure";
            // 
            // cmbApplicationType
            // 
            this.cmbApplicationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplicationType.FormattingEnabled = true;
            this.cmbApplicationType.Location = new System.Drawing.Point(592, 16);
            this.cmbApplicationType.Name = "cmbApplicationType";
            this.cmbApplicationType.Size = new System.Drawing.Size(220, 21);
            this.cmbApplicationType.TabIndex = 4;
            this.cmbApplicationType.SelectedIndexChanged += new System.EventHandler(this.cmbApplicationType_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbOutWall);
            this.groupBox5.Controls.Add(this.tbInWall);
            this.groupBox5.Controls.Add(this.tbOutOD);
            this.groupBox5.Controls.Add(this.tbInOD);
            this.groupBox5.Controls.Add(this.cmbOutSched);
            this.groupBox5.Controls.Add(this.cmbInSched);
            this.groupBox5.Controls.Add(this.cmbPipeOutSize);
            this.groupBox5.Controls.Add(this.cmbPipeInSize);
            this.groupBox5.Controls.Add(this.chkPipeOverride);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Location = new System.Drawing.Point(15, 69);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(369, 103);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
        }
    }
}
