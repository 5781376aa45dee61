/*
 * Renders one or more page panels into a single JPEG at imagePath and returns DialogResult.OK once
 * the file is written. The bitmap is sized from panelWidth and panelHeight, scaled by DPI/96. When
 * _enableDataset is set, the method first walks panels 26 to 29 and loads row i of each linked
 * dataset into the controls named "barcode" (re-encoded with BarcodeLib) and "TextLabel" (new
 * text); only after that does it paint. The _allpage, _frontPage, _leftpage, _rightpage and
 * _backPage flags choose what is painted. In all-pages mode, four main-form toolbar buttons and
 * the Property form's radio buttons also decide. Drawing goes through Child1_Paint to Child4_Paint
 * with a synthetic PrintPageEventArgs, steered by the shared fields xTranslation, yTranslation and
 * flip180Image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix.Mail
{
	public partial class Mail : Form
	{
		/// <summary>
		/// Produces the export for row index i. The method only reads i: it compares i with the
		/// field count and with each dataset's row count, and never changes it. Besides writing the
		/// file, the method leaves lasting state behind: the x and y fields, the controls' images,
		/// texts and visibility, and the datasetcount lists.
		/// </summary>
		private DialogResult CreateImage(int i)
		{
			// Both branches below overwrite x and y with the panel size before anything reads
			// them. After the call, x and y therefore hold panelWidth and panelHeight.
			x = 0;
			y = 0;
			// Both branches assign OK at the end, so a normal return always yields OK. Failures
			// while creating the bitmap or saving the file leave the method as exceptions instead.
			DialogResult dialogResult = DialogResult.Cancel;
			// The dataset branch refreshes batch-series controls from their dataset files and then
			// paints. The else branch further down paints the panels exactly as they currently
			// stand.
			if (_enableDataset)
			{
				// The target path is read once here, and the Save call at the end of this branch
				// uses this copy.
				string text = imagePath;
				// x and y are the unscaled panel size. They are added to xTranslation and
				// yTranslation to place the second and later pages, and unlike the bitmap size
				// they are not multiplied by DPI/96.
				x = panelWidth;
				y = panelHeight;
				// Only a matching layout test below assigns the bitmap, so the test conditions
				// decide whether a bitmap exists at all.
				Bitmap image = null;
				// In all-pages mode the number of active page panels is read from which of
				// toolStripButton64 to toolStripButton67 are visible. Only 64 visible gives one
				// page, 64 and 67 give two, and all four give four.
				if (_allpage)
				{
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// Scaling example: panelWidth 400 at DPI 300 gives a ratio of 3.125, so
						// 400 × 3.125 = 1250 pixels. The float ratio is cast to decimal before
						// multiplying. Convert.ToInt32 on a decimal rounds to the nearest integer,
						// with exact halves going to the even neighbour, so 626.5 becomes 626.
						image = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
					}
					// Two-page layout: buttons 64 and 67 visible, 65 and 66 hidden. radioButton4
					// doubles the height and radioButton3 doubles the width. If neither radio
					// button is checked, no assignment happens here.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						if (ZenbeNor.Property.pro.radioButton4.Checked)
						{
							// The doubling is applied after rounding, so the height is exactly
							// twice the rounded single-page height. Example: panelHeight 301 at
							// DPI 300 gives 940.625, which rounds to 941, then doubles to 1882
							// pixels.
							image = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)) * 2);
						}
						if (ZenbeNor.Property.pro.radioButton3.Checked)
						{
							// Same round-then-double rule, applied to the width for the
							// side-by-side arrangement; panelWidth 400 at DPI 300 gives 2500
							// pixels.
							image = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)) * 2, Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
						}
					}
					// Four-page layout, with all of buttons 64 to 67 visible: both dimensions are
					// doubled. A 400 × 300 panel at DPI 96 therefore gives an 800 × 600 bitmap.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						image = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)) * 2, Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)) * 2);
					}
				}
				else
				{
					// Single-page exports (front, left, right or back) all use one panel's worth
					// of pixels, whichever of those flags is set.
					image = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
				}
				// This Graphics draws straight into image. The quality settings that follow affect
				// everything the paint handlers draw through it.
				Graphics graphics = Graphics.FromImage(image);
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				// Wraps the bitmap's Graphics in PrintPageEventArgs so the ChildN_Paint handlers,
				// which take print-page arguments, can draw into the bitmap instead of onto a
				// printer page. The margin bounds are an empty rectangle at the origin, the page
				// bounds cover the whole bitmap in pixels, and a fresh PageSettings fills the last
				// argument.
				System.Drawing.Printing.PrintPageEventArgs e = new System.Drawing.Printing.PrintPageEventArgs(graphics, new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, image.Width, image.Height), new System.Drawing.Printing.PageSettings());
				// A newly created Bitmap starts with every pixel transparent, and JPEG has no
				// alpha channel. Clearing to white gives the saved image a known white background
				// behind whatever the handlers draw.
				e.Graphics.Clear(Color.White);
				e.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				// Second pass over the same flags. The size tests above chose the bitmap, and
				// these matching tests choose which panels are refreshed and which handlers paint.
				// Both sets of conditions need to stay identical, or the painting will not fit the
				// bitmap chosen for it.
				if (_allpage)
				{
					// One-page case: only panel26 is refreshed from its datasets, and only
					// Child1_Paint draws.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// identifycontrol is a shared list that is cleared and rebuilt for each
						// panel. That way the Contains test reflects only the children of the
						// panel being processed.
						identifycontrol.Clear();
						// The foreach casts every child of panel26 to UserControl2, so the panel
						// must hold nothing else. A child of any other type raises
						// InvalidCastException, and nothing in this method catches it.
						foreach (ZenbeNor.Controls.UserControl2 control in ZenbeNor.MainForm.mainfrm.panel26.Controls)
						{
							identifycontrol.Add(control.Name);
						}
						// Pre-check: when no child is named exactly "barcode" or "TextLabel", the
						// per-control loop is skipped. The comparison is case-sensitive, so a
						// child named "Barcode" does not count.
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control2 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
							{
								// Controls are selected by Name, not by type. Several children may
								// share the same Name, and every one that matches is processed in
								// turn.
								if (!(control2.Name == "TextLabel") && !(control2.Name == "barcode"))
								{
									continue;
								}
								// Only a barsource of exactly "Batch Processing Series" ties a
								// control to a dataset. Controls with any other source keep their
								// current image or text.
								if (control2.barsource == "Batch Processing Series")
								{
									// The dataset file is looked up in a dataset folder under the
									// application's startup path. If bardataset is empty, the path
									// names that folder itself; File.Exists returns false for a
									// directory, so the control is skipped.
									string text2 = Application.StartupPath + "\\dataset\\" + control2.bardataset;
									if (File.Exists(text2))
									{
										// One entry is appended per qualifying control per call,
										// so the list collects repeated identical strings and
										// grows with every export. Panel26's controls are recorded
										// in datasetcount.
										datasetcount.Add(control2.barsource);
										// Written as a loop, but every path through the body ends
										// in break and i is not changed inside. The body therefore
										// runs at most once and acts as a single test of i against
										// count.
										while (i < count)
										{
											// Controls named "barcode" are handled in this block,
											// which ends in break. The text update further down
											// therefore runs only for controls named "TextLabel".
											if (control2.Name == "barcode")
											{
												try
												{
													// The loader exposes its table through the static
													// ZenbeNor.dataset.datasetfrm.dataTable1. _bardata
													// takes whatever that field holds right after
													// openfilename, before the loader is disposed. The
													// file is reopened for every qualifying control on
													// every call.
													ZenbeNor.dataset dataset = new ZenbeNor.dataset();
													dataset.openfilename(control2.bardataset);
													control2._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset.Dispose();
													// Row i exists only while i < Rows.Count. For a
													// five-row dataset, rows 0 to 4 are encoded and i =
													// 5 hides the control in the test below. An i of 6
													// or more matches neither test, so the previous
													// image stays as it was.
													if (i < control2.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
														// The value must be in a column named "Batch
														// Processing Series Value". If that column is
														// missing, the indexer throws and the outer catch
														// leaves the control's image and visibility
														// unchanged. Convert.ToString turns a DBNull cell
														// into an empty string.
														object value = control2.bardata.Rows[i]["Batch Processing Series Value"];
														string text3 = Convert.ToString(value);
														// The barcode's pixel size is barsize multiplied by
														// this factor and rounded. Example: a barsize of 50
														// × 20 gives 50 × 3.7795 = 188.98, so 189 pixels
														// wide, and 20 × 3.7795 = 75.59, so 76 pixels high.
														double num = 3.779527559055118;
														Size size = control2.barsize;
														int width = Convert.ToInt32(size.Width * num);
														size = control2.barsize;
														int height = Convert.ToInt32(size.Height * num);
														// CENTER is set first and then possibly replaced.
														// baralign is trimmed and lower-cased, so " Left "
														// and "LEFT" both select LEFT; any other text,
														// including an empty string, ends at CENTER. A null
														// baralign throws on Trim and is caught by the outer
														// catch.
														barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode.LabelFont = control2.duptxtfont;
														switch (control2.baralign.Trim().ToLower())
														{
														case "left":
															barcode.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														// Encoding names are matched case-sensitively after
														// trimming, so "code 128" does not match "Code 128".
														// An unmatched name shows a message box and leaves
														// UNSPECIFIED, which skips encoding below. The
														// control then keeps the BackgroundImage it already
														// had, and that image is copied into img.
														BarcodeLib.TYPE encodingType = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control2.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														// Every step that can fail while encoding is inside
														// this try. Enum.Parse throws on an unknown
														// barrotate name, and BarcodeLib rejects data that
														// does not fit the chosen symbology. Either failure
														// clears img, hides the control and ends the single
														// pass for this control.
														try
														{
															if (encodingType != BarcodeLib.TYPE.UNSPECIFIED)
															{
																// Whether the human-readable label is drawn comes
																// from a checkbox on the TestApp form, so one
																// setting applies to every barcode. It is not a
																// per-control property.
																barcode.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																// barrotate must name a RotateFlipType member,
																// matched without regard to case, such as
																// "rotatenoneflipnone". Enum.Parse also accepts a
																// numeric string.
																barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control2.barrotate, ignoreCase: true);
																// The label position text is trimmed and
																// upper-cased. Anything other than the five listed
																// names ends at BOTTOMCENTER through the default
																// case, including an empty string.
																switch (control2.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																// With barchk set, whatever colour the top-left
																// pixel has is made transparent. MakeTransparent
																// clears every pixel of exactly that colour anywhere
																// in the bitmap, not only around the edges.
																if (control2.barchk)
																{
																	Bitmap bitmap = (Bitmap)barcode.Encode(encodingType, text3.Trim(), control2.color1, control2.color2, width, height);
																	bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
																	control2.BackgroundImage = bitmap;
																}
																else
																{
																	// In this block and in the front-page block, the
																	// text is passed untrimmed when barchk is false,
																	// while the transparent path trims it. The other
																	// panel blocks trim the text in both paths.
																	control2.BackgroundImage = barcode.Encode(encodingType, text3, control2.color1, control2.color2, width, height);
																}
															}
														}
														catch
														{
															control2.img = null;
															control2.Hide();
															break;
														}
														// Reached after a successful encode or after an
														// unmatched encoding name. img receives the same
														// Image object as BackgroundImage. Show plus
														// Parent.Invalidate bring back a control that an
														// earlier call hid at the end of its rows.
														control2.img = control2.BackgroundImage;
														control2.Show();
														control2.Parent.Invalidate();
													}
													// Equality only: this fires just when i equals the
													// row count, clearing and hiding the barcode. It
													// cannot hold together with the i < Rows.Count
													// branch above, so at most one of the two runs.
													if (i == control2.bardata.Rows.Count)
													{
														control2.img = null;
														control2.Hide();
														control2.Parent.Invalidate();
													}
												}
												catch
												{
													// Any failure in loading the dataset or reading the
													// row abandons only this control. The while is left
													// and the foreach moves on to the next child.
													break;
												}
												// Ends the single pass for barcode controls, so they
												// never reach the text update below.
												break;
											}
											// TextLabel path: the dataset is reloaded the same way
											// and row i's value becomes the control's text.
											// Nothing here calls Show, so a label hidden on an
											// earlier call stays hidden even when a later call has
											// a row for it.
											try
											{
												ZenbeNor.dataset dataset2 = new ZenbeNor.dataset();
												dataset2.openfilename(control2.bardataset);
												control2._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset2.Dispose();
												if (i < control2.bardata.Rows.Count)
												{
													object value2 = control2.bardata.Rows[i]["Batch Processing Series Value"];
													string text4 = Convert.ToString(value2);
													control2.text = text4;
													control2.Invalidate();
												}
												else
												{
													// Past the last row the label is blanked, so a stale
													// value from an earlier row is not painted.
													control2.text = "";
													control2.Invalidate();
												}
												// Exactly one past the last row also hides the
												// label. For i beyond that, the label stays visible
												// but blank.
												if (i == control2.bardata.Rows.Count)
												{
													control2.Hide();
												}
											}
											catch
											{
											}
											// The empty catch above discards any failure silently,
											// such as a missing file column or a null table. The
											// label then keeps its previous text.
											break;
										}
									}
								}
							}
						}
						// Painting runs only after all controls on the panel are refreshed, so
						// Child1_Paint sees the new images and texts. flip180Image is reset to 0
						// because other paths in this method leave it at 180.
						try
						{
							flip180Image = 0;
							Child1_Paint(ZenbeNor.Child1.child, e);
						}
						catch (Exception ex)
						{
							// A painting error is reported in a message box but does not stop the
							// export. The method goes on to save whatever was drawn before the
							// exception.
							MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					// Two-page case: panel26 and panel29 are refreshed, then Child1 and Child4 are
					// painted at offsets chosen by the Property form's radio buttons.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// The panel26 refresh here follows the one-page block's steps, with
						// differences in what happens after encoding, noted below.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control3 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
						{
							identifycontrol.Add(control3.Name);
						}
						if (identifycontrol.Contains("TextLabel") || identifycontrol.Contains("barcode"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control4 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
							{
								if (!(control4.Name == "TextLabel") && !(control4.Name == "barcode"))
								{
									continue;
								}
								// The barsource test and File.Exists check decide per control
								// whether the dataset is read at all. Controls that fail them are
								// left untouched.
								if (control4.barsource == "Batch Processing Series")
								{
									string text5 = Application.StartupPath + "\\dataset\\" + control4.bardataset;
									if (File.Exists(text5))
									{
										// Panel26's controls go into datasetcount here too, so the
										// two-page layout adds to the same list as the one-page
										// layout.
										datasetcount.Add(control4.barsource);
										// Single pass again: every path below ends in break, and i
										// stays as passed in.
										while (i < count)
										{
											if (control4.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset3 = new ZenbeNor.dataset();
													dataset3.openfilename(control4.bardataset);
													control4._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset3.Dispose();
													if (i < control4.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode2 = new BarcodeLib.Barcode();
														// Row i's value feeds the encoder. The pixel size
														// comes from barsize scaled exactly as in the
														// one-page block.
														object value3 = control4.bardata.Rows[i]["Batch Processing Series Value"];
														string text6 = Convert.ToString(value3);
														double num2 = 3.779527559055118;
														Size size = control4.barsize;
														int width2 = Convert.ToInt32(size.Width * num2);
														size = control4.barsize;
														int height2 = Convert.ToInt32(size.Height * num2);
														barcode2.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode2.LabelFont = control4.duptxtfont;
														switch (control4.baralign.Trim().ToLower())
														{
														case "left":
															barcode2.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode2.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode2.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														BarcodeLib.TYPE encodingType2 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control4.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType2 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType2 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType2 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType2 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType2 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType2 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType2 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType2 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType2 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType2 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType2 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType2 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType2 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType2 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType2 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType2 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType2 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType2 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType2 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType2 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType2 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType2 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType2 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType2 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType2 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															// As before, an UNSPECIFIED encoding skips encoding
															// and the existing BackgroundImage is kept.
															if (encodingType2 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode2.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode2.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control4.barrotate, ignoreCase: true);
																switch (control4.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode2.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																if (control4.barchk)
																{
																	Bitmap bitmap2 = (Bitmap)barcode2.Encode(encodingType2, text6.Trim(), control4.color1, control4.color2, width2, height2);
																	bitmap2.MakeTransparent(bitmap2.GetPixel(0, 0));
																	control4.BackgroundImage = bitmap2;
																}
																else
																{
																	// Here both the transparent and the plain path trim
																	// the value before encoding.
																	control4.BackgroundImage = barcode2.Encode(encodingType2, text6.Trim(), control4.color1, control4.color2, width2, height2);
																}
															}
															control4.Width = control4.Width;
															control4.Height = control4.Height;
														}
														catch
														{
															control4.img = null;
															control4.Hide();
															break;
														}
														// This block invalidates the parent but never calls
														// Show. A barcode hidden at the end of its rows on
														// an earlier call therefore stays hidden even when a
														// later row exists.
														control4.img = control4.BackgroundImage;
														control4.Parent.Invalidate();
													}
													// At i == Rows.Count the barcode is cleared and
													// hidden. Unlike the one-page block, the parent is
													// not invalidated here.
													if (i == control4.bardata.Rows.Count)
													{
														control4.img = null;
														control4.Hide();
													}
												}
												catch
												{
													// A dataset or row failure leaves this barcode as it
													// was and moves to the next child of panel26.
													break;
												}
												break;
											}
											// The text update for panel26's TextLabel controls is
											// the same as in the one-page block, including the
											// silent catch.
											try
											{
												ZenbeNor.dataset dataset4 = new ZenbeNor.dataset();
												dataset4.openfilename(control4.bardataset);
												control4._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset4.Dispose();
												if (i < control4.bardata.Rows.Count)
												{
													object value4 = control4.bardata.Rows[i]["Batch Processing Series Value"];
													string text7 = Convert.ToString(value4);
													control4.text = text7;
													control4.Invalidate();
												}
												else
												{
													control4.text = "";
													control4.Invalidate();
												}
												if (i == control4.bardata.Rows.Count)
												{
													control4.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// Second panel of the two-page layout. Its qualifying controls are
						// recorded in datasetcount, the same list panel26 uses, whereas the
						// four-page and back-page blocks record panel29 in datasetcount3.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control21 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
						{
							identifycontrol.Add(control21.Name);
						}
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control22 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
							{
								if (!(control22.Name == "TextLabel") && !(control22.Name == "barcode"))
								{
									continue;
								}
								// Same source and file filter as above, applied to panel29's
								// children.
								if (control22.barsource == "Batch Processing Series")
								{
									string text33 = Application.StartupPath + "\\dataset\\" + control22.bardataset;
									if (File.Exists(text33))
									{
										// Appends to datasetcount, not datasetcount3, in this
										// layout.
										datasetcount.Add(control22.barsource);
										while (i < count)
										{
											if (control22.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset21 = new ZenbeNor.dataset();
													dataset21.openfilename(control22.bardataset);
													control22._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset21.Dispose();
													if (i < control22.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode11 = new BarcodeLib.Barcode();
														object value21 = control22.bardata.Rows[i]["Batch Processing Series Value"];
														string text34 = Convert.ToString(value21);
														double num19 = 3.779527559055118;
														Size size = control22.barsize;
														int width11 = Convert.ToInt32(size.Width * num19);
														size = control22.barsize;
														int height11 = Convert.ToInt32(size.Height * num19);
														// Alignment is resolved first here, and the label
														// font is assigned after the switch.
														barcode11.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														switch (control22.baralign.Trim().ToLower())
														{
														case "left":
															barcode11.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode11.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode11.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														// The label font is copied from the control's
														// duptxtfont, as in the other blocks.
														barcode11.LabelFont = control22.duptxtfont;
														BarcodeLib.TYPE encodingType11 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control22.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType11 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType11 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType11 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType11 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType11 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType11 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType11 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType11 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType11 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType11 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType11 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType11 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType11 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType11 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType11 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType11 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType11 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType11 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType11 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType11 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType11 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType11 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType11 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType11 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType11 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															if (encodingType11 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode11.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode11.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control22.barrotate, ignoreCase: true);
																switch (control22.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode11.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																if (control22.barchk)
																{
																	// The transparent variant samples the corner pixel
																	// of the freshly encoded bitmap, as in the other
																	// blocks.
																	Bitmap bitmap11 = (Bitmap)barcode11.Encode(encodingType11, text34.Trim(), control22.color1, control22.color2, width11, height11);
																	bitmap11.MakeTransparent(bitmap11.GetPixel(0, 0));
																	control22.BackgroundImage = bitmap11;
																}
																else
																{
																	control22.BackgroundImage = barcode11.Encode(encodingType11, text34.Trim(), control22.color1, control22.color2, width11, height11);
																}
															}
															control22.Width = control22.Width;
															control22.Height = control22.Height;
														}
														catch
														{
															control22.img = null;
															control22.Hide();
															break;
														}
														// After encoding, only this control is invalidated,
														// not its parent, and Show is not called.
														control22.img = control22.BackgroundImage;
														control22.Invalidate();
													}
													// One past the last row clears and hides the
													// barcode. As with panel26 in this layout, nothing
													// redraws the parent.
													if (i == control22.bardata.Rows.Count)
													{
														control22.img = null;
														control22.Hide();
													}
												}
												catch
												{
													break;
												}
												break;
											}
											// Text controls on panel29 take row i's value, or an
											// empty string past the end, as elsewhere.
											try
											{
												ZenbeNor.dataset dataset22 = new ZenbeNor.dataset();
												dataset22.openfilename(control22.bardataset);
												control22._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset22.Dispose();
												if (i < control22.bardata.Rows.Count)
												{
													object value22 = control22.bardata.Rows[i]["Batch Processing Series Value"];
													string text35 = Convert.ToString(value22);
													control22.text = text35;
													control22.Invalidate();
												}
												else
												{
													control22.text = "";
													control22.Invalidate();
												}
												if (i == control22.bardata.Rows.Count)
												{
													control22.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// num3 and num4 save the translation fields so each page can be shifted
						// and the original offset put back. x and y are the unscaled panel width
						// and height.
						try
						{
							float num3 = xTranslation;
							float num4 = yTranslation;
							// Stacked layout: Child1 runs with yTranslation raised by one panel
							// height and flip180Image 0, then Child4 runs at the original offset
							// with flip180Image 180. Example with a 400 × 300 panel and zero
							// starting translation: Child1 at (0, 300) and Child4 at (0, 0).
							if (ZenbeNor.Property.pro.radioButton4.Checked)
							{
								flip180Image = 0;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e);
								yTranslation = num4;
								flip180Image = 180;
								Child4_Paint(ZenbeNor.Child4.child4, e);
							}
							// Side-by-side layout: Child1 runs with xTranslation raised by one
							// panel width, then Child4 at the original offset. flip180Image stays
							// 0 for Child4 here, unlike the stacked layout.
							if (ZenbeNor.Property.pro.radioButton3.Checked)
							{
								flip180Image = 0;
								xTranslation += x;
								Child1_Paint(ZenbeNor.Child1.child, e);
								xTranslation = num3;
								// xTranslation has already been restored, so Child4 sees the
								// starting offset, (0, 0) in the example above.
								Child4_Paint(ZenbeNor.Child4.child4, e);
							}
						}
						catch (Exception ex2)
						{
							// A failure in either paint call is shown and the export still
							// continues to Save. If the failure comes before a restore line, the
							// translation fields keep their shifted values.
							MessageBox.Show(this, ex2.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					// Four-page case: panels 26, 27, 28 and 29 are refreshed in that order,
					// feeding datasetcount, datasetcount1, datasetcount2 and datasetcount3
					// respectively. All four children are then painted with different offsets.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// The panel26 refresh here matches the two-page layout's panel26 block: no
						// Show after encoding, and only the control is invalidated.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control5 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
						{
							identifycontrol.Add(control5.Name);
						}
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control6 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
							{
								if (!(control6.Name == "TextLabel") && !(control6.Name == "barcode"))
								{
									continue;
								}
								if (control6.barsource == "Batch Processing Series")
								{
									string text8 = Application.StartupPath + "\\dataset\\" + control6.bardataset;
									if (File.Exists(text8))
									{
										// Panel26 keeps using datasetcount in every layout.
										datasetcount.Add(control6.barsource);
										while (i < count)
										{
											// Barcode controls are encoded here, then break;
											// TextLabel controls fall through to the text update.
											if (control6.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset5 = new ZenbeNor.dataset();
													dataset5.openfilename(control6.bardataset);
													control6._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset5.Dispose();
													if (i < control6.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode3 = new BarcodeLib.Barcode();
														object value5 = control6.bardata.Rows[i]["Batch Processing Series Value"];
														string text9 = Convert.ToString(value5);
														double num5 = 3.779527559055118;
														Size size = control6.barsize;
														int width3 = Convert.ToInt32(size.Width * num5);
														size = control6.barsize;
														int height3 = Convert.ToInt32(size.Height * num5);
														barcode3.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode3.LabelFont = control6.duptxtfont;
														switch (control6.baralign.Trim().ToLower())
														{
														case "left":
															barcode3.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode3.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode3.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														BarcodeLib.TYPE encodingType3 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control6.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType3 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType3 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType3 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType3 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType3 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType3 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType3 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType3 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType3 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType3 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType3 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType3 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType3 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType3 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType3 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType3 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType3 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType3 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType3 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType3 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType3 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType3 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType3 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType3 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType3 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															if (encodingType3 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode3.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode3.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control6.barrotate, ignoreCase: true);
																switch (control6.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode3.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																// The transparency step treats the top-left pixel's
																// colour as background, as in the other blocks.
																if (control6.barchk)
																{
																	Bitmap bitmap3 = (Bitmap)barcode3.Encode(encodingType3, text9.Trim(), control6.color1, control6.color2, width3, height3);
																	bitmap3.MakeTransparent(bitmap3.GetPixel(0, 0));
																	control6.BackgroundImage = bitmap3;
																}
																else
																{
																	control6.BackgroundImage = barcode3.Encode(encodingType3, text9.Trim(), control6.color1, control6.color2, width3, height3);
																}
															}
															control6.Width = control6.Width;
															control6.Height = control6.Height;
														}
														catch
														{
															control6.img = null;
															control6.Hide();
															break;
														}
														// img mirrors the new BackgroundImage, and only the
														// control is invalidated.
														control6.img = control6.BackgroundImage;
														control6.Invalidate();
													}
													// Exact end of rows: the image is dropped and the
													// control hidden.
													if (i == control6.bardata.Rows.Count)
													{
														control6.img = null;
														control6.Hide();
													}
												}
												catch
												{
													break;
												}
												break;
											}
											try
											{
												ZenbeNor.dataset dataset6 = new ZenbeNor.dataset();
												dataset6.openfilename(control6.bardataset);
												control6._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset6.Dispose();
												if (i < control6.bardata.Rows.Count)
												{
													object value6 = control6.bardata.Rows[i]["Batch Processing Series Value"];
													string text10 = Convert.ToString(value6);
													control6.text = text10;
													control6.Invalidate();
												}
												else
												{
													control6.text = "";
													control6.Invalidate();
												}
												if (i == control6.bardata.Rows.Count)
												{
													control6.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// Panel27 is refreshed only in the four-page layout and the left-page
						// export.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control7 in ZenbeNor.MainForm.mainfrm.panel27.Controls)
						{
							identifycontrol.Add(control7.Name);
						}
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control8 in ZenbeNor.MainForm.mainfrm.panel27.Controls)
							{
								if (!(control8.Name == "TextLabel") && !(control8.Name == "barcode"))
								{
									continue;
								}
								if (control8.barsource == "Batch Processing Series")
								{
									string text11 = Application.StartupPath + "\\dataset\\" + control8.bardataset;
									if (File.Exists(text11))
									{
										// Panel27's controls are recorded in datasetcount1,
										// separate from panel26's list.
										datasetcount1.Add(control8.barsource);
										// Single pass per control, as in every block: the body
										// ends in break on every path.
										while (i < count)
										{
											if (control8.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset7 = new ZenbeNor.dataset();
													dataset7.openfilename(control8.bardataset);
													control8._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset7.Dispose();
													if (i < control8.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode4 = new BarcodeLib.Barcode();
														object value7 = control8.bardata.Rows[i]["Batch Processing Series Value"];
														string text12 = Convert.ToString(value7);
														double num6 = 3.779527559055118;
														Size size = control8.barsize;
														int width4 = Convert.ToInt32(size.Width * num6);
														size = control8.barsize;
														int height4 = Convert.ToInt32(size.Height * num6);
														barcode4.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode4.LabelFont = control8.duptxtfont;
														switch (control8.baralign.Trim().ToLower())
														{
														case "left":
															barcode4.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode4.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode4.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														BarcodeLib.TYPE encodingType4 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control8.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType4 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType4 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType4 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType4 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType4 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType4 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType4 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType4 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType4 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType4 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType4 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType4 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType4 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType4 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType4 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType4 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType4 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType4 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType4 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType4 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType4 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType4 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType4 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType4 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType4 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															if (encodingType4 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode4.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode4.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control8.barrotate, ignoreCase: true);
																switch (control8.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode4.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																if (control8.barchk)
																{
																	Bitmap bitmap4 = (Bitmap)barcode4.Encode(encodingType4, text12.Trim(), control8.color1, control8.color2, width4, height4);
																	bitmap4.MakeTransparent(bitmap4.GetPixel(0, 0));
																	control8.BackgroundImage = bitmap4;
																}
																else
																{
																	control8.BackgroundImage = barcode4.Encode(encodingType4, text12.Trim(), control8.color1, control8.color2, width4, height4);
																}
															}
															control8.Width = control8.Width;
															control8.Height = control8.Height;
														}
														catch
														{
															control8.img = null;
															control8.Hide();
															break;
														}
														// The refreshed image goes into img, and the control
														// is invalidated without being shown.
														control8.img = control8.BackgroundImage;
														control8.Invalidate();
													}
													if (i == control8.bardata.Rows.Count)
													{
														control8.img = null;
														control8.Hide();
													}
												}
												catch
												{
													break;
												}
												break;
											}
											try
											{
												ZenbeNor.dataset dataset8 = new ZenbeNor.dataset();
												dataset8.openfilename(control8.bardataset);
												control8._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset8.Dispose();
												if (i < control8.bardata.Rows.Count)
												{
													object value8 = control8.bardata.Rows[i]["Batch Processing Series Value"];
													string text13 = Convert.ToString(value8);
													control8.text = text13;
													control8.Invalidate();
												}
												else
												{
													control8.text = "";
													control8.Invalidate();
												}
												if (i == control8.bardata.Rows.Count)
												{
													control8.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// Panel28 is refreshed only in the four-page layout and the right-page
						// export.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control9 in ZenbeNor.MainForm.mainfrm.panel28.Controls)
						{
							identifycontrol.Add(control9.Name);
						}
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control10 in ZenbeNor.MainForm.mainfrm.panel28.Controls)
							{
								if (!(control10.Name == "TextLabel") && !(control10.Name == "barcode"))
								{
									continue;
								}
								if (control10.barsource == "Batch Processing Series")
								{
									string text14 = Application.StartupPath + "\\dataset\\" + control10.bardataset;
									if (File.Exists(text14))
									{
										// Panel28's controls are recorded in datasetcount2.
										datasetcount2.Add(control10.barsource);
										while (i < count)
										{
											if (control10.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset9 = new ZenbeNor.dataset();
													dataset9.openfilename(control10.bardataset);
													control10._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset9.Dispose();
													if (i < control10.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode5 = new BarcodeLib.Barcode();
														object value9 = control10.bardata.Rows[i]["Batch Processing Series Value"];
														string text15 = Convert.ToString(value9);
														double num7 = 3.779527559055118;
														Size size = control10.barsize;
														int width5 = Convert.ToInt32(size.Width * num7);
														size = control10.barsize;
														int height5 = Convert.ToInt32(size.Height * num7);
														barcode5.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode5.LabelFont = control10.duptxtfont;
														switch (control10.baralign.Trim().ToLower())
														{
														case "left":
															barcode5.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode5.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode5.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														BarcodeLib.TYPE encodingType5 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control10.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType5 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType5 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType5 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType5 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType5 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType5 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType5 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType5 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType5 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType5 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType5 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType5 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType5 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType5 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType5 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType5 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType5 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType5 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType5 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType5 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType5 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType5 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType5 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType5 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType5 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															if (encodingType5 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode5.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode5.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control10.barrotate, ignoreCase: true);
																switch (control10.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode5.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																if (control10.barchk)
																{
																	Bitmap bitmap5 = (Bitmap)barcode5.Encode(encodingType5, text15.Trim(), control10.color1, control10.color2, width5, height5);
																	bitmap5.MakeTransparent(bitmap5.GetPixel(0, 0));
																	control10.BackgroundImage = bitmap5;
																}
																else
																{
																	control10.BackgroundImage = barcode5.Encode(encodingType5, text15.Trim(), control10.color1, control10.color2, width5, height5);
																}
															}
															control10.Width = control10.Width;
															control10.Height = control10.Height;
														}
														catch
														{
															control10.img = null;
															control10.Hide();
															break;
														}
														// As with the other four-page panels, the control is
														// invalidated but Show is not called.
														control10.img = control10.BackgroundImage;
														control10.Invalidate();
													}
													if (i == control10.bardata.Rows.Count)
													{
														control10.img = null;
														control10.Hide();
													}
												}
												catch
												{
													break;
												}
												break;
											}
											try
											{
												ZenbeNor.dataset dataset10 = new ZenbeNor.dataset();
												dataset10.openfilename(control10.bardataset);
												control10._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset10.Dispose();
												if (i < control10.bardata.Rows.Count)
												{
													object value10 = control10.bardata.Rows[i]["Batch Processing Series Value"];
													string text16 = Convert.ToString(value10);
													control10.text = text16;
													control10.Invalidate();
												}
												else
												{
													control10.text = "";
													control10.Invalidate();
												}
												if (i == control10.bardata.Rows.Count)
												{
													control10.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// In the four-page layout, panel29's controls go to datasetcount3, unlike
						// the two-page layout, which puts them in datasetcount.
						identifycontrol.Clear();
						foreach (ZenbeNor.Controls.UserControl2 control11 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
						{
							identifycontrol.Add(control11.Name);
						}
						if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
						{
							foreach (ZenbeNor.Controls.UserControl2 control12 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
							{
								if (!(control12.Name == "TextLabel") && !(control12.Name == "barcode"))
								{
									continue;
								}
								if (control12.barsource == "Batch Processing Series")
								{
									string text17 = Application.StartupPath + "\\dataset\\" + control12.bardataset;
									if (File.Exists(text17))
									{
										// datasetcount3 collects panel29's entries, one per
										// qualifying control per call.
										datasetcount3.Add(control12.barsource);
										while (i < count)
										{
											if (control12.Name == "barcode")
											{
												try
												{
													ZenbeNor.dataset dataset11 = new ZenbeNor.dataset();
													dataset11.openfilename(control12.bardataset);
													control12._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
													dataset11.Dispose();
													if (i < control12.bardata.Rows.Count)
													{
														BarcodeLib.Barcode barcode6 = new BarcodeLib.Barcode();
														object value11 = control12.bardata.Rows[i]["Batch Processing Series Value"];
														string text18 = Convert.ToString(value11);
														double num8 = 3.779527559055118;
														Size size = control12.barsize;
														int width6 = Convert.ToInt32(size.Width * num8);
														size = control12.barsize;
														int height6 = Convert.ToInt32(size.Height * num8);
														barcode6.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														barcode6.LabelFont = control12.duptxtfont;
														switch (control12.baralign.Trim().ToLower())
														{
														case "left":
															barcode6.Alignment = BarcodeLib.AlignmentPositions.LEFT;
															break;
														case "right":
															barcode6.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
															break;
														default:
															barcode6.Alignment = BarcodeLib.AlignmentPositions.CENTER;
															break;
														}
														BarcodeLib.TYPE encodingType6 = BarcodeLib.TYPE.UNSPECIFIED;
														switch (control12.barencode.ToString().Trim())
														{
														case "UPC-A":
															encodingType6 = BarcodeLib.TYPE.UPCA;
															break;
														case "UPC-E":
															encodingType6 = BarcodeLib.TYPE.UPCE;
															break;
														case "UPC 2 Digit Ext.":
															encodingType6 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
															break;
														case "UPC 5 Digit Ext.":
															encodingType6 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
															break;
														case "EAN-13":
															encodingType6 = BarcodeLib.TYPE.EAN13;
															break;
														case "JAN-13":
															encodingType6 = BarcodeLib.TYPE.JAN13;
															break;
														case "EAN-8":
															encodingType6 = BarcodeLib.TYPE.EAN8;
															break;
														case "ITF-14":
															encodingType6 = BarcodeLib.TYPE.ITF14;
															break;
														case "Codabar":
															encodingType6 = BarcodeLib.TYPE.Codabar;
															break;
														case "PostNet":
															encodingType6 = BarcodeLib.TYPE.PostNet;
															break;
														case "Bookland/ISBN":
															encodingType6 = BarcodeLib.TYPE.BOOKLAND;
															break;
														case "Code 11":
															encodingType6 = BarcodeLib.TYPE.CODE11;
															break;
														case "Code 39":
															encodingType6 = BarcodeLib.TYPE.CODE39;
															break;
														case "Code 39 Extended":
															encodingType6 = BarcodeLib.TYPE.CODE39Extended;
															break;
														case "Code 93":
															encodingType6 = BarcodeLib.TYPE.CODE93;
															break;
														case "LOGMARS":
															encodingType6 = BarcodeLib.TYPE.LOGMARS;
															break;
														case "MSI":
															encodingType6 = BarcodeLib.TYPE.MSI_Mod10;
															break;
														case "Interleaved 2 of 5":
															encodingType6 = BarcodeLib.TYPE.Interleaved2of5;
															break;
														case "Standard 2 of 5":
															encodingType6 = BarcodeLib.TYPE.Standard2of5;
															break;
														case "Code 128":
															encodingType6 = BarcodeLib.TYPE.CODE128;
															break;
														case "Code 128-A":
															encodingType6 = BarcodeLib.TYPE.CODE128A;
															break;
														case "Code 128-B":
															encodingType6 = BarcodeLib.TYPE.CODE128B;
															break;
														case "Code 128-C":
															encodingType6 = BarcodeLib.TYPE.CODE128C;
															break;
														case "Telepen":
															encodingType6 = BarcodeLib.TYPE.TELEPEN;
															break;
														case "FIM":
															encodingType6 = BarcodeLib.TYPE.FIM;
															break;
														default:
															MessageBox.Show("Please specify the encoding type.");
															break;
														}
														try
														{
															if (encodingType6 != BarcodeLib.TYPE.UNSPECIFIED)
															{
																barcode6.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
																barcode6.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control12.barrotate, ignoreCase: true);
																switch (control12.barlblloc.ToString().Trim().ToUpper())
																{
																case "BOTTOMLEFT":
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																	break;
																case "BOTTOMRIGHT":
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																	break;
																case "TOPCENTER":
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																	break;
																case "TOPLEFT":
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																	break;
																case "TOPRIGHT":
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																	break;
																default:
																	barcode6.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																	break;
																}
																if (control12.barchk)
																{
																	Bitmap bitmap6 = (Bitmap)barcode6.Encode(encodingType6, text18.Trim(), control12.color1, control12.color2, width6, height6);
																	bitmap6.MakeTransparent(bitmap6.GetPixel(0, 0));
																	control12.BackgroundImage = bitmap6;
																}
																else
																{
																	control12.BackgroundImage = barcode6.Encode(encodingType6, text18.Trim(), control12.color1, control12.color2, width6, height6);
																}
															}
															control12.Width = control12.Width;
															control12.Height = control12.Height;
														}
														catch
														{
															control12.img = null;
															control12.Hide();
															break;
														}
														// Only the control is invalidated after the new
														// image is stored.
														control12.img = control12.BackgroundImage;
														control12.Invalidate();
													}
													if (i == control12.bardata.Rows.Count)
													{
														control12.img = null;
														control12.Hide();
													}
												}
												catch
												{
													break;
												}
												break;
											}
											try
											{
												ZenbeNor.dataset dataset12 = new ZenbeNor.dataset();
												dataset12.openfilename(control12.bardataset);
												control12._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset12.Dispose();
												if (i < control12.bardata.Rows.Count)
												{
													object value12 = control12.bardata.Rows[i]["Batch Processing Series Value"];
													string text19 = Convert.ToString(value12);
													control12.text = text19;
													control12.Invalidate();
												}
												else
												{
													control12.text = "";
													control12.Invalidate();
												}
												if (i == control12.bardata.Rows.Count)
												{
													control12.Hide();
												}
											}
											catch
											{
											}
											break;
										}
									}
								}
							}
						}
						// num9 and num10 save the starting offsets. The two arrangements below
						// differ only in which child gets which offset and value of flip180Image.
						try
						{
							float num9 = xTranslation;
							float num10 = yTranslation;
							// With radioButton2 and a 400 × 300 panel starting at (0, 0): Child1
							// runs at (400, 300) with flip180Image 0, Child4 at (400, 0) with 180,
							// Child2 at (0, 300) with 180, and Child3 at (0, 0) with 180.
							if (ZenbeNor.Property.pro.radioButton2.Checked)
							{
								flip180Image = 0;
								xTranslation += x;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e);
								// Child4 keeps the shifted xTranslation while yTranslation goes
								// back to its start, giving (400, 0) in the example.
								flip180Image = 180;
								yTranslation = num10;
								Child4_Paint(ZenbeNor.Child4.child4, e);
								flip180Image = 180;
								xTranslation = num9;
								yTranslation += y;
								Child2_Paint(ZenbeNor.Child2.child2, e);
								flip180Image = 180;
								xTranslation = num9;
								yTranslation = num10;
								Child3_Paint(ZenbeNor.Child3.child3, e);
							}
							else
							{
								// Otherwise, with the same 400 × 300 example: Child1 runs at (400,
								// 300) with flip180Image 0, Child4 at (0, 300) still with 0,
								// Child2 at (400, 0) with 180, and Child3 at (0, 0) with 180.
								flip180Image = 0;
								xTranslation += x;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e);
								xTranslation = num9;
								// flip180Image has not been changed since Child1, so Child4 is
								// painted with 0 in this arrangement.
								Child4_Paint(ZenbeNor.Child4.child4, e);
								flip180Image = 180;
								xTranslation += x;
								yTranslation = num10;
								Child2_Paint(ZenbeNor.Child2.child2, e);
								flip180Image = 180;
								xTranslation = num9;
								yTranslation = num10;
								Child3_Paint(ZenbeNor.Child3.child3, e);
							}
							// Restores both fields after either arrangement. Because this is
							// inside the try, an exception from a paint handler skips the restore.
							xTranslation = num9;
							yTranslation = num10;
						}
						catch (Exception ex3)
						{
							// Reported like the other paint failures; the four-page image is still
							// saved afterwards.
							MessageBox.Show(this, ex3.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else if (_frontPage)
				{
					// Front-page export: panel26 is refreshed exactly as in the one-page all-pages
					// block, including Show and Parent.Invalidate, then Child1 is painted.
					identifycontrol.Clear();
					foreach (ZenbeNor.Controls.UserControl2 control13 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
					{
						identifycontrol.Add(control13.Name);
					}
					if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
					{
						foreach (ZenbeNor.Controls.UserControl2 control14 in ZenbeNor.MainForm.mainfrm.panel26.Controls)
						{
							if (!(control14.Name == "TextLabel") && !(control14.Name == "barcode"))
							{
								continue;
							}
							if (control14.barsource == "Batch Processing Series")
							{
								string text20 = Application.StartupPath + "\\dataset\\" + control14.bardataset;
								if (File.Exists(text20))
								{
									// Front-page controls are recorded in datasetcount.
									datasetcount.Add(control14.barsource);
									while (i < count)
									{
										if (control14.Name == "barcode")
										{
											try
											{
												ZenbeNor.dataset dataset13 = new ZenbeNor.dataset();
												dataset13.openfilename(control14.bardataset);
												control14._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset13.Dispose();
												if (i < control14.bardata.Rows.Count)
												{
													BarcodeLib.Barcode barcode7 = new BarcodeLib.Barcode();
													object value13 = control14.bardata.Rows[i]["Batch Processing Series Value"];
													string text21 = Convert.ToString(value13);
													double num11 = 3.779527559055118;
													Size size = control14.barsize;
													int width7 = Convert.ToInt32(size.Width * num11);
													size = control14.barsize;
													int height7 = Convert.ToInt32(size.Height * num11);
													barcode7.Alignment = BarcodeLib.AlignmentPositions.CENTER;
													barcode7.LabelFont = control14.duptxtfont;
													switch (control14.baralign.Trim().ToLower())
													{
													case "left":
														barcode7.Alignment = BarcodeLib.AlignmentPositions.LEFT;
														break;
													case "right":
														barcode7.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
														break;
													default:
														barcode7.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														break;
													}
													BarcodeLib.TYPE encodingType7 = BarcodeLib.TYPE.UNSPECIFIED;
													switch (control14.barencode.ToString().Trim())
													{
													case "UPC-A":
														encodingType7 = BarcodeLib.TYPE.UPCA;
														break;
													case "UPC-E":
														encodingType7 = BarcodeLib.TYPE.UPCE;
														break;
													case "UPC 2 Digit Ext.":
														encodingType7 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
														break;
													case "UPC 5 Digit Ext.":
														encodingType7 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
														break;
													case "EAN-13":
														encodingType7 = BarcodeLib.TYPE.EAN13;
														break;
													case "JAN-13":
														encodingType7 = BarcodeLib.TYPE.JAN13;
														break;
													case "EAN-8":
														encodingType7 = BarcodeLib.TYPE.EAN8;
														break;
													case "ITF-14":
														encodingType7 = BarcodeLib.TYPE.ITF14;
														break;
													case "Codabar":
														encodingType7 = BarcodeLib.TYPE.Codabar;
														break;
													case "PostNet":
														encodingType7 = BarcodeLib.TYPE.PostNet;
														break;
													case "Bookland/ISBN":
														encodingType7 = BarcodeLib.TYPE.BOOKLAND;
														break;
													case "Code 11":
														encodingType7 = BarcodeLib.TYPE.CODE11;
														break;
													case "Code 39":
														encodingType7 = BarcodeLib.TYPE.CODE39;
														break;
													case "Code 39 Extended":
														encodingType7 = BarcodeLib.TYPE.CODE39Extended;
														break;
													case "Code 93":
														encodingType7 = BarcodeLib.TYPE.CODE93;
														break;
													case "LOGMARS":
														encodingType7 = BarcodeLib.TYPE.LOGMARS;
														break;
													case "MSI":
														encodingType7 = BarcodeLib.TYPE.MSI_Mod10;
														break;
													case "Interleaved 2 of 5":
														encodingType7 = BarcodeLib.TYPE.Interleaved2of5;
														break;
													case "Standard 2 of 5":
														encodingType7 = BarcodeLib.TYPE.Standard2of5;
														break;
													case "Code 128":
														encodingType7 = BarcodeLib.TYPE.CODE128;
														break;
													case "Code 128-A":
														encodingType7 = BarcodeLib.TYPE.CODE128A;
														break;
													case "Code 128-B":
														encodingType7 = BarcodeLib.TYPE.CODE128B;
														break;
													case "Code 128-C":
														encodingType7 = BarcodeLib.TYPE.CODE128C;
														break;
													case "Telepen":
														encodingType7 = BarcodeLib.TYPE.TELEPEN;
														break;
													case "FIM":
														encodingType7 = BarcodeLib.TYPE.FIM;
														break;
													default:
														MessageBox.Show("Please specify the encoding type.");
														break;
													}
													try
													{
														if (encodingType7 != BarcodeLib.TYPE.UNSPECIFIED)
														{
															barcode7.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
															barcode7.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control14.barrotate, ignoreCase: true);
															switch (control14.barlblloc.ToString().Trim().ToUpper())
															{
															case "BOTTOMLEFT":
																barcode7.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																break;
															case "BOTTOMRIGHT":
																barcode7.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																break;
															case "TOPCENTER":
																barcode7.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																break;
															case "TOPLEFT":
																barcode7.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																break;
															case "TOPRIGHT":
																barcode7.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																break;
															default:
																barcode7.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																break;
															}
															if (control14.barchk)
															{
																Bitmap bitmap7 = (Bitmap)barcode7.Encode(encodingType7, text21.Trim(), control14.color1, control14.color2, width7, height7);
																bitmap7.MakeTransparent(bitmap7.GetPixel(0, 0));
																control14.BackgroundImage = bitmap7;
															}
															else
															{
																// Untrimmed value in the non-transparent path,
																// matching the one-page all-pages block.
																control14.BackgroundImage = barcode7.Encode(encodingType7, text21, control14.color1, control14.color2, width7, height7);
															}
														}
													}
													catch
													{
														control14.img = null;
														control14.Hide();
														break;
													}
													// As in the one-page block, a successful or skipped
													// encode shows the control again and redraws its
													// parent.
													control14.img = control14.BackgroundImage;
													control14.Show();
													control14.Parent.Invalidate();
												}
												if (i == control14.bardata.Rows.Count)
												{
													control14.img = null;
													control14.Hide();
													control14.Parent.Invalidate();
												}
											}
											catch
											{
												break;
											}
											break;
										}
										try
										{
											ZenbeNor.dataset dataset14 = new ZenbeNor.dataset();
											dataset14.openfilename(control14.bardataset);
											control14._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
											dataset14.Dispose();
											if (i < control14.bardata.Rows.Count)
											{
												object value14 = control14.bardata.Rows[i]["Batch Processing Series Value"];
												string text22 = Convert.ToString(value14);
												control14.text = text22;
												control14.Invalidate();
											}
											else
											{
												control14.text = "";
												control14.Invalidate();
											}
											if (i == control14.bardata.Rows.Count)
											{
												control14.Hide();
											}
										}
										catch
										{
										}
										break;
									}
								}
							}
						}
					}
					// Child1 is painted without any added offset. flip180Image is forced to 0
					// because earlier calls may have left it at 180.
					try
					{
						flip180Image = 0;
						Child1_Paint(ZenbeNor.Child1.child, e);
					}
					catch (Exception ex4)
					{
						MessageBox.Show(this, ex4.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_leftpage)
				{
					// Left-page export: panel27 is refreshed, recording into datasetcount1, then
					// Child2 is painted.
					identifycontrol.Clear();
					foreach (ZenbeNor.Controls.UserControl2 control15 in ZenbeNor.MainForm.mainfrm.panel27.Controls)
					{
						identifycontrol.Add(control15.Name);
					}
					if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
					{
						foreach (ZenbeNor.Controls.UserControl2 control16 in ZenbeNor.MainForm.mainfrm.panel27.Controls)
						{
							if (!(control16.Name == "TextLabel") && !(control16.Name == "barcode"))
							{
								continue;
							}
							if (control16.barsource == "Batch Processing Series")
							{
								string text23 = Application.StartupPath + "\\dataset\\" + control16.bardataset;
								if (File.Exists(text23))
								{
									// Left-page controls are recorded in datasetcount1.
									datasetcount1.Add(control16.barsource);
									while (i < count)
									{
										if (control16.Name == "barcode")
										{
											try
											{
												ZenbeNor.dataset dataset15 = new ZenbeNor.dataset();
												dataset15.openfilename(control16.bardataset);
												control16._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset15.Dispose();
												if (i < control16.bardata.Rows.Count)
												{
													BarcodeLib.Barcode barcode8 = new BarcodeLib.Barcode();
													object value15 = control16.bardata.Rows[i]["Batch Processing Series Value"];
													string text24 = Convert.ToString(value15);
													double num12 = 3.779527559055118;
													Size size = control16.barsize;
													int width8 = Convert.ToInt32(size.Width * num12);
													size = control16.barsize;
													int height8 = Convert.ToInt32(size.Height * num12);
													barcode8.Alignment = BarcodeLib.AlignmentPositions.CENTER;
													barcode8.LabelFont = control16.duptxtfont;
													switch (control16.baralign.Trim().ToLower())
													{
													case "left":
														barcode8.Alignment = BarcodeLib.AlignmentPositions.LEFT;
														break;
													case "right":
														barcode8.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
														break;
													default:
														barcode8.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														break;
													}
													BarcodeLib.TYPE encodingType8 = BarcodeLib.TYPE.UNSPECIFIED;
													switch (control16.barencode.ToString().Trim())
													{
													case "UPC-A":
														encodingType8 = BarcodeLib.TYPE.UPCA;
														break;
													case "UPC-E":
														encodingType8 = BarcodeLib.TYPE.UPCE;
														break;
													case "UPC 2 Digit Ext.":
														encodingType8 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
														break;
													case "UPC 5 Digit Ext.":
														encodingType8 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
														break;
													case "EAN-13":
														encodingType8 = BarcodeLib.TYPE.EAN13;
														break;
													case "JAN-13":
														encodingType8 = BarcodeLib.TYPE.JAN13;
														break;
													case "EAN-8":
														encodingType8 = BarcodeLib.TYPE.EAN8;
														break;
													case "ITF-14":
														encodingType8 = BarcodeLib.TYPE.ITF14;
														break;
													case "Codabar":
														encodingType8 = BarcodeLib.TYPE.Codabar;
														break;
													case "PostNet":
														encodingType8 = BarcodeLib.TYPE.PostNet;
														break;
													case "Bookland/ISBN":
														encodingType8 = BarcodeLib.TYPE.BOOKLAND;
														break;
													case "Code 11":
														encodingType8 = BarcodeLib.TYPE.CODE11;
														break;
													case "Code 39":
														encodingType8 = BarcodeLib.TYPE.CODE39;
														break;
													case "Code 39 Extended":
														encodingType8 = BarcodeLib.TYPE.CODE39Extended;
														break;
													case "Code 93":
														encodingType8 = BarcodeLib.TYPE.CODE93;
														break;
													case "LOGMARS":
														encodingType8 = BarcodeLib.TYPE.LOGMARS;
														break;
													case "MSI":
														encodingType8 = BarcodeLib.TYPE.MSI_Mod10;
														break;
													case "Interleaved 2 of 5":
														encodingType8 = BarcodeLib.TYPE.Interleaved2of5;
														break;
													case "Standard 2 of 5":
														encodingType8 = BarcodeLib.TYPE.Standard2of5;
														break;
													case "Code 128":
														encodingType8 = BarcodeLib.TYPE.CODE128;
														break;
													case "Code 128-A":
														encodingType8 = BarcodeLib.TYPE.CODE128A;
														break;
													case "Code 128-B":
														encodingType8 = BarcodeLib.TYPE.CODE128B;
														break;
													case "Code 128-C":
														encodingType8 = BarcodeLib.TYPE.CODE128C;
														break;
													case "Telepen":
														encodingType8 = BarcodeLib.TYPE.TELEPEN;
														break;
													case "FIM":
														encodingType8 = BarcodeLib.TYPE.FIM;
														break;
													default:
														MessageBox.Show("Please specify the encoding type.");
														break;
													}
													try
													{
														if (encodingType8 != BarcodeLib.TYPE.UNSPECIFIED)
														{
															barcode8.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
															barcode8.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control16.barrotate, ignoreCase: true);
															switch (control16.barlblloc.ToString().Trim().ToUpper())
															{
															case "BOTTOMLEFT":
																barcode8.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																break;
															case "BOTTOMRIGHT":
																barcode8.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																break;
															case "TOPCENTER":
																barcode8.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																break;
															case "TOPLEFT":
																barcode8.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																break;
															case "TOPRIGHT":
																barcode8.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																break;
															default:
																barcode8.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																break;
															}
															if (control16.barchk)
															{
																Bitmap bitmap8 = (Bitmap)barcode8.Encode(encodingType8, text24.Trim(), control16.color1, control16.color2, width8, height8);
																bitmap8.MakeTransparent(bitmap8.GetPixel(0, 0));
																control16.BackgroundImage = bitmap8;
															}
															else
															{
																control16.BackgroundImage = barcode8.Encode(encodingType8, text24.Trim(), control16.color1, control16.color2, width8, height8);
															}
														}
														control16.Width = control16.Width;
														control16.Height = control16.Height;
													}
													catch
													{
														control16.img = null;
														control16.Hide();
														break;
													}
													// As in the four-page panel27 block, the control is
													// invalidated but not shown.
													control16.img = control16.BackgroundImage;
													control16.Invalidate();
												}
												if (i == control16.bardata.Rows.Count)
												{
													control16.img = null;
													control16.Hide();
												}
											}
											catch
											{
												break;
											}
											break;
										}
										try
										{
											ZenbeNor.dataset dataset16 = new ZenbeNor.dataset();
											dataset16.openfilename(control16.bardataset);
											control16._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
											dataset16.Dispose();
											if (i < control16.bardata.Rows.Count)
											{
												object value16 = control16.bardata.Rows[i]["Batch Processing Series Value"];
												string text25 = Convert.ToString(value16);
												control16.text = text25;
												control16.Invalidate();
											}
											else
											{
												control16.text = "";
												control16.Invalidate();
											}
											if (i == control16.bardata.Rows.Count)
											{
												control16.Hide();
											}
										}
										catch
										{
										}
										break;
									}
								}
							}
						}
					}
					// Child2 is painted with flip180Image 0, although the four-page layouts paint
					// it with 180.
					try
					{
						flip180Image = 0;
						Child2_Paint(ZenbeNor.Child2.child2, e);
					}
					catch (Exception ex5)
					{
						MessageBox.Show(this, ex5.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_rightpage)
				{
					// Right-page export: panel28 is refreshed, recording into datasetcount2, then
					// Child3 is painted.
					identifycontrol.Clear();
					foreach (ZenbeNor.Controls.UserControl2 control17 in ZenbeNor.MainForm.mainfrm.panel28.Controls)
					{
						identifycontrol.Add(control17.Name);
					}
					if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
					{
						foreach (ZenbeNor.Controls.UserControl2 control18 in ZenbeNor.MainForm.mainfrm.panel28.Controls)
						{
							if (!(control18.Name == "TextLabel") && !(control18.Name == "barcode"))
							{
								continue;
							}
							if (control18.barsource == "Batch Processing Series")
							{
								string text26 = Application.StartupPath + "\\dataset\\" + control18.bardataset;
								if (File.Exists(text26))
								{
									// Right-page controls are recorded in datasetcount2.
									datasetcount2.Add(control18.barsource);
									while (i < count)
									{
										if (control18.Name == "barcode")
										{
											try
											{
												ZenbeNor.dataset dataset17 = new ZenbeNor.dataset();
												dataset17.openfilename(control18.bardataset);
												control18._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset17.Dispose();
												if (i < control18.bardata.Rows.Count)
												{
													BarcodeLib.Barcode barcode9 = new BarcodeLib.Barcode();
													object value17 = control18.bardata.Rows[i]["Batch Processing Series Value"];
													string text27 = Convert.ToString(value17);
													double num13 = 3.779527559055118;
													Size size = control18.barsize;
													int width9 = Convert.ToInt32(size.Width * num13);
													size = control18.barsize;
													int height9 = Convert.ToInt32(size.Height * num13);
													barcode9.Alignment = BarcodeLib.AlignmentPositions.CENTER;
													barcode9.LabelFont = control18.duptxtfont;
													switch (control18.baralign.Trim().ToLower())
													{
													case "left":
														barcode9.Alignment = BarcodeLib.AlignmentPositions.LEFT;
														break;
													case "right":
														barcode9.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
														break;
													default:
														barcode9.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														break;
													}
													BarcodeLib.TYPE encodingType9 = BarcodeLib.TYPE.UNSPECIFIED;
													switch (control18.barencode.ToString().Trim())
													{
													case "UPC-A":
														encodingType9 = BarcodeLib.TYPE.UPCA;
														break;
													case "UPC-E":
														encodingType9 = BarcodeLib.TYPE.UPCE;
														break;
													case "UPC 2 Digit Ext.":
														encodingType9 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
														break;
													case "UPC 5 Digit Ext.":
														encodingType9 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
														break;
													case "EAN-13":
														encodingType9 = BarcodeLib.TYPE.EAN13;
														break;
													case "JAN-13":
														encodingType9 = BarcodeLib.TYPE.JAN13;
														break;
													case "EAN-8":
														encodingType9 = BarcodeLib.TYPE.EAN8;
														break;
													case "ITF-14":
														encodingType9 = BarcodeLib.TYPE.ITF14;
														break;
													case "Codabar":
														encodingType9 = BarcodeLib.TYPE.Codabar;
														break;
													case "PostNet":
														encodingType9 = BarcodeLib.TYPE.PostNet;
														break;
													case "Bookland/ISBN":
														encodingType9 = BarcodeLib.TYPE.BOOKLAND;
														break;
													case "Code 11":
														encodingType9 = BarcodeLib.TYPE.CODE11;
														break;
													case "Code 39":
														encodingType9 = BarcodeLib.TYPE.CODE39;
														break;
													case "Code 39 Extended":
														encodingType9 = BarcodeLib.TYPE.CODE39Extended;
														break;
													case "Code 93":
														encodingType9 = BarcodeLib.TYPE.CODE93;
														break;
													case "LOGMARS":
														encodingType9 = BarcodeLib.TYPE.LOGMARS;
														break;
													case "MSI":
														encodingType9 = BarcodeLib.TYPE.MSI_Mod10;
														break;
													case "Interleaved 2 of 5":
														encodingType9 = BarcodeLib.TYPE.Interleaved2of5;
														break;
													case "Standard 2 of 5":
														encodingType9 = BarcodeLib.TYPE.Standard2of5;
														break;
													case "Code 128":
														encodingType9 = BarcodeLib.TYPE.CODE128;
														break;
													case "Code 128-A":
														encodingType9 = BarcodeLib.TYPE.CODE128A;
														break;
													case "Code 128-B":
														encodingType9 = BarcodeLib.TYPE.CODE128B;
														break;
													case "Code 128-C":
														encodingType9 = BarcodeLib.TYPE.CODE128C;
														break;
													case "Telepen":
														encodingType9 = BarcodeLib.TYPE.TELEPEN;
														break;
													case "FIM":
														encodingType9 = BarcodeLib.TYPE.FIM;
														break;
													default:
														MessageBox.Show("Please specify the encoding type.");
														break;
													}
													try
													{
														if (encodingType9 != BarcodeLib.TYPE.UNSPECIFIED)
														{
															barcode9.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
															barcode9.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control18.barrotate, ignoreCase: true);
															switch (control18.barlblloc.ToString().Trim().ToUpper())
															{
															case "BOTTOMLEFT":
																barcode9.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																break;
															case "BOTTOMRIGHT":
																barcode9.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																break;
															case "TOPCENTER":
																barcode9.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																break;
															case "TOPLEFT":
																barcode9.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																break;
															case "TOPRIGHT":
																barcode9.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																break;
															default:
																barcode9.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																break;
															}
															if (control18.barchk)
															{
																Bitmap bitmap9 = (Bitmap)barcode9.Encode(encodingType9, text27.Trim(), control18.color1, control18.color2, width9, height9);
																bitmap9.MakeTransparent(bitmap9.GetPixel(0, 0));
																control18.BackgroundImage = bitmap9;
															}
															else
															{
																control18.BackgroundImage = barcode9.Encode(encodingType9, text27.Trim(), control18.color1, control18.color2, width9, height9);
															}
														}
														control18.Width = control18.Width;
														control18.Height = control18.Height;
													}
													catch
													{
														control18.img = null;
														control18.Hide();
														break;
													}
													// The new image is stored and the control
													// invalidated, without Show.
													control18.img = control18.BackgroundImage;
													control18.Invalidate();
												}
												if (i == control18.bardata.Rows.Count)
												{
													control18.img = null;
													control18.Hide();
												}
											}
											catch
											{
												break;
											}
											break;
										}
										try
										{
											ZenbeNor.dataset dataset18 = new ZenbeNor.dataset();
											dataset18.openfilename(control18.bardataset);
											control18._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
											dataset18.Dispose();
											if (i < control18.bardata.Rows.Count)
											{
												object value18 = control18.bardata.Rows[i]["Batch Processing Series Value"];
												string text28 = Convert.ToString(value18);
												control18.text = text28;
												control18.Invalidate();
											}
											else
											{
												control18.text = "";
												control18.Invalidate();
											}
											if (i == control18.bardata.Rows.Count)
											{
												control18.Hide();
											}
										}
										catch
										{
										}
										break;
									}
								}
							}
						}
					}
					// Child3 is painted unshifted with flip180Image 0, unlike the 180 it gets in
					// the four-page layouts.
					try
					{
						flip180Image = 0;
						Child3_Paint(ZenbeNor.Child3.child3, e);
					}
					catch (Exception ex6)
					{
						MessageBox.Show(this, ex6.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_backPage)
				{
					// Back-page export: panel29 is refreshed, recording into datasetcount3, then
					// Child4 is painted.
					identifycontrol.Clear();
					foreach (ZenbeNor.Controls.UserControl2 control19 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
					{
						identifycontrol.Add(control19.Name);
					}
					if (identifycontrol.Contains("barcode") || identifycontrol.Contains("TextLabel"))
					{
						foreach (ZenbeNor.Controls.UserControl2 control20 in ZenbeNor.MainForm.mainfrm.panel29.Controls)
						{
							if (!(control20.Name == "TextLabel") && !(control20.Name == "barcode"))
							{
								continue;
							}
							if (control20.barsource == "Batch Processing Series")
							{
								string text29 = Application.StartupPath + "\\dataset\\" + control20.bardataset;
								if (File.Exists(text29))
								{
									// Back-page controls are recorded in datasetcount3, as in the
									// four-page layout.
									datasetcount3.Add(control20.barsource);
									while (i < count)
									{
										if (control20.Name == "barcode")
										{
											try
											{
												ZenbeNor.dataset dataset19 = new ZenbeNor.dataset();
												dataset19.openfilename(control20.bardataset);
												control20._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
												dataset19.Dispose();
												if (i < control20.bardata.Rows.Count)
												{
													BarcodeLib.Barcode barcode10 = new BarcodeLib.Barcode();
													object value19 = control20.bardata.Rows[i]["Batch Processing Series Value"];
													string text30 = Convert.ToString(value19);
													double num14 = 3.779527559055118;
													Size size = control20.barsize;
													int width10 = Convert.ToInt32(size.Width * num14);
													size = control20.barsize;
													int height10 = Convert.ToInt32(size.Height * num14);
													barcode10.Alignment = BarcodeLib.AlignmentPositions.CENTER;
													barcode10.LabelFont = control20.duptxtfont;
													switch (control20.baralign.Trim().ToLower())
													{
													case "left":
														barcode10.Alignment = BarcodeLib.AlignmentPositions.LEFT;
														break;
													case "right":
														barcode10.Alignment = BarcodeLib.AlignmentPositions.RIGHT;
														break;
													default:
														barcode10.Alignment = BarcodeLib.AlignmentPositions.CENTER;
														break;
													}
													BarcodeLib.TYPE encodingType10 = BarcodeLib.TYPE.UNSPECIFIED;
													switch (control20.barencode.ToString().Trim())
													{
													case "UPC-A":
														encodingType10 = BarcodeLib.TYPE.UPCA;
														break;
													case "UPC-E":
														encodingType10 = BarcodeLib.TYPE.UPCE;
														break;
													case "UPC 2 Digit Ext.":
														encodingType10 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
														break;
													case "UPC 5 Digit Ext.":
														encodingType10 = BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
														break;
													case "EAN-13":
														encodingType10 = BarcodeLib.TYPE.EAN13;
														break;
													case "JAN-13":
														encodingType10 = BarcodeLib.TYPE.JAN13;
														break;
													case "EAN-8":
														encodingType10 = BarcodeLib.TYPE.EAN8;
														break;
													case "ITF-14":
														encodingType10 = BarcodeLib.TYPE.ITF14;
														break;
													case "Codabar":
														encodingType10 = BarcodeLib.TYPE.Codabar;
														break;
													case "PostNet":
														encodingType10 = BarcodeLib.TYPE.PostNet;
														break;
													case "Bookland/ISBN":
														encodingType10 = BarcodeLib.TYPE.BOOKLAND;
														break;
													case "Code 11":
														encodingType10 = BarcodeLib.TYPE.CODE11;
														break;
													case "Code 39":
														encodingType10 = BarcodeLib.TYPE.CODE39;
														break;
													case "Code 39 Extended":
														encodingType10 = BarcodeLib.TYPE.CODE39Extended;
														break;
													case "Code 93":
														encodingType10 = BarcodeLib.TYPE.CODE93;
														break;
													case "LOGMARS":
														encodingType10 = BarcodeLib.TYPE.LOGMARS;
														break;
													case "MSI":
														encodingType10 = BarcodeLib.TYPE.MSI_Mod10;
														break;
													case "Interleaved 2 of 5":
														encodingType10 = BarcodeLib.TYPE.Interleaved2of5;
														break;
													case "Standard 2 of 5":
														encodingType10 = BarcodeLib.TYPE.Standard2of5;
														break;
													case "Code 128":
														encodingType10 = BarcodeLib.TYPE.CODE128;
														break;
													case "Code 128-A":
														encodingType10 = BarcodeLib.TYPE.CODE128A;
														break;
													case "Code 128-B":
														encodingType10 = BarcodeLib.TYPE.CODE128B;
														break;
													case "Code 128-C":
														encodingType10 = BarcodeLib.TYPE.CODE128C;
														break;
													case "Telepen":
														encodingType10 = BarcodeLib.TYPE.TELEPEN;
														break;
													case "FIM":
														encodingType10 = BarcodeLib.TYPE.FIM;
														break;
													default:
														MessageBox.Show("Please specify the encoding type.");
														break;
													}
													try
													{
														if (encodingType10 != BarcodeLib.TYPE.UNSPECIFIED)
														{
															barcode10.IncludeLabel = ZenbeNor.TestApp.test.chkGenerateLabel.Checked;
															barcode10.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), control20.barrotate, ignoreCase: true);
															switch (control20.barlblloc.ToString().Trim().ToUpper())
															{
															case "BOTTOMLEFT":
																barcode10.LabelPosition = BarcodeLib.LabelPositions.BOTTOMLEFT;
																break;
															case "BOTTOMRIGHT":
																barcode10.LabelPosition = BarcodeLib.LabelPositions.BOTTOMRIGHT;
																break;
															case "TOPCENTER":
																barcode10.LabelPosition = BarcodeLib.LabelPositions.TOPCENTER;
																break;
															case "TOPLEFT":
																barcode10.LabelPosition = BarcodeLib.LabelPositions.TOPLEFT;
																break;
															case "TOPRIGHT":
																barcode10.LabelPosition = BarcodeLib.LabelPositions.TOPRIGHT;
																break;
															default:
																barcode10.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
																break;
															}
															if (control20.barchk)
															{
																Bitmap bitmap10 = (Bitmap)barcode10.Encode(encodingType10, text30.Trim(), control20.color1, control20.color2, width10, height10);
																bitmap10.MakeTransparent(bitmap10.GetPixel(0, 0));
																control20.BackgroundImage = bitmap10;
															}
															else
															{
																control20.BackgroundImage = barcode10.Encode(encodingType10, text30.Trim(), control20.color1, control20.color2, width10, height10);
															}
														}
														control20.Width = control20.Width;
														control20.Height = control20.Height;
													}
													catch
													{
														control20.img = null;
														control20.Hide();
														break;
													}
													// Stored and invalidated without Show, as in the
													// other panel29 blocks.
													control20.img = control20.BackgroundImage;
													control20.Invalidate();
												}
												if (i == control20.bardata.Rows.Count)
												{
													control20.img = null;
													control20.Hide();
												}
											}
											catch
											{
												break;
											}
											break;
										}
										try
										{
											ZenbeNor.dataset dataset20 = new ZenbeNor.dataset();
											dataset20.openfilename(control20.bardataset);
											control20._bardata = ZenbeNor.dataset.datasetfrm.dataTable1;
											dataset20.Dispose();
											if (i < control20.bardata.Rows.Count)
											{
												object value20 = control20.bardata.Rows[i]["Batch Processing Series Value"];
												string text31 = Convert.ToString(value20);
												control20.text = text31;
												control20.Invalidate();
											}
											else
											{
												control20.text = "";
												control20.Invalidate();
											}
											if (i == control20.bardata.Rows.Count)
											{
												control20.Hide();
											}
										}
										catch
										{
										}
										break;
									}
								}
							}
						}
					}
					// Child4 is painted with flip180Image 0 here, while the stacked two-page and
					// four-page radioButton2 layouts paint it with 180.
					try
					{
						flip180Image = 0;
						Child4_Paint(ZenbeNor.Child4.child4, e);
					}
					catch (Exception ex7)
					{
						MessageBox.Show(this, ex7.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Records DPI as the file's resolution. The pixel size was already scaled by
				// DPI/96, so a 400-pixel panel exported at 300 DPI becomes 1250 pixels tagged with
				// 300 DPI.
				image.SetResolution(DPI, DPI);
				// Always written in JPEG format, whatever extension imagePath has. Save errors
				// such as a bad path are not caught here and reach the caller.
				image.Save(text, System.Drawing.Imaging.ImageFormat.Jpeg);
				// The bitmap is released once it has been written to disk.
				image.Dispose();
				// Requests a full garbage collection after each export.
				GC.Collect();
				// Marks success only after the file has been saved.
				dialogResult = DialogResult.OK;
			}
			else
			{
				// Non-dataset branch: same sizing, same layout tests and same offsets as above,
				// but without refreshing any control. A change to the layout rules needs to be
				// made in both branches to keep exports consistent.
				string text32 = imagePath;
				x = panelWidth;
				y = panelHeight;
				// Assigned only when one of the layout tests below matches, exactly as in the
				// dataset branch.
				Bitmap image2 = null;
				// Same button-visibility rules as the dataset branch: one, two or four panels'
				// worth of pixels.
				if (_allpage)
				{
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						image2 = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
					}
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						if (ZenbeNor.Property.pro.radioButton4.Checked)
						{
							image2 = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)) * 2);
						}
						if (ZenbeNor.Property.pro.radioButton3.Checked)
						{
							image2 = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)) * 2, Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
						}
					}
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						image2 = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)) * 2, Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)) * 2);
					}
				}
				else
				{
					// Any single-page flag, or none, gives a one-panel bitmap. If no page flag is
					// set, the saved file is just the white background.
					image2 = new Bitmap(Convert.ToInt32((decimal)panelWidth * (decimal)(DPI / 96f)), Convert.ToInt32((decimal)panelHeight * (decimal)(DPI / 96f)));
				}
				Graphics graphics2 = Graphics.FromImage(image2);
				graphics2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				graphics2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				graphics2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				graphics2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				graphics2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				// Same synthetic print-page wrapper as in the dataset branch, covering the whole
				// bitmap.
				System.Drawing.Printing.PrintPageEventArgs e2 = new System.Drawing.Printing.PrintPageEventArgs(graphics2, new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, image2.Width, image2.Height), new System.Drawing.Printing.PageSettings());
				// Cleared to white so unpainted areas are white in the JPEG rather than left as
				// transparent pixels.
				e2.Graphics.Clear(Color.White);
				e2.Graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
				e2.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				e2.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				e2.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
				// Paint dispatch mirrors the dataset branch, minus the panel refresh.
				if (_allpage)
				{
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// One-page layout: Child1 only, with flip180Image 0.
						try
						{
							flip180Image = 0;
							Child1_Paint(ZenbeNor.Child1.child, e2);
						}
						catch (Exception ex8)
						{
							MessageBox.Show(this, ex8.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && !ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						// Two-page layout: the offsets are saved and restored around each shifted
						// paint call.
						try
						{
							float num15 = xTranslation;
							float num16 = yTranslation;
							// Stacked: Child1 with yTranslation raised by panel height and
							// flip180Image 0, then Child4 at the original offset with 180.
							if (ZenbeNor.Property.pro.radioButton4.Checked)
							{
								flip180Image = 0;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e2);
								yTranslation = num16;
								flip180Image = 180;
								Child4_Paint(ZenbeNor.Child4.child4, e2);
							}
							// Side by side: Child1 shifted right by panel width, then Child4 at
							// the original offset with flip180Image still 0.
							if (ZenbeNor.Property.pro.radioButton3.Checked)
							{
								flip180Image = 0;
								xTranslation += x;
								Child1_Paint(ZenbeNor.Child1.child, e2);
								xTranslation = num15;
								Child4_Paint(ZenbeNor.Child4.child4, e2);
							}
						}
						catch (Exception ex9)
						{
							MessageBox.Show(this, ex9.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
					// Four-page layout, with the same two arrangements as the dataset branch.
					if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible)
					{
						try
						{
							float num17 = xTranslation;
							float num18 = yTranslation;
							// radioButton2 gives, for a 400 × 300 panel from (0, 0): Child1 (400,
							// 300) with flip180Image 0, Child4 (400, 0) with 180, Child2 (0, 300)
							// with 180, and Child3 (0, 0) with 180.
							if (ZenbeNor.Property.pro.radioButton2.Checked)
							{
								flip180Image = 0;
								xTranslation += x;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e2);
								flip180Image = 180;
								yTranslation = num18;
								Child4_Paint(ZenbeNor.Child4.child4, e2);
								flip180Image = 180;
								xTranslation = num17;
								yTranslation += y;
								Child2_Paint(ZenbeNor.Child2.child2, e2);
								flip180Image = 180;
								xTranslation = num17;
								yTranslation = num18;
								Child3_Paint(ZenbeNor.Child3.child3, e2);
							}
							else
							{
								// Otherwise: Child1 (400, 300) with 0, Child4 (0, 300) with 0,
								// Child2 (400, 0) with 180, and Child3 (0, 0) with 180.
								flip180Image = 0;
								xTranslation += x;
								yTranslation += y;
								Child1_Paint(ZenbeNor.Child1.child, e2);
								xTranslation = num17;
								Child4_Paint(ZenbeNor.Child4.child4, e2);
								flip180Image = 180;
								xTranslation += x;
								yTranslation = num18;
								Child2_Paint(ZenbeNor.Child2.child2, e2);
								flip180Image = 180;
								xTranslation = num17;
								yTranslation = num18;
								Child3_Paint(ZenbeNor.Child3.child3, e2);
							}
							// Puts the starting offsets back; this is skipped if a paint handler
							// throws first.
							xTranslation = num17;
							yTranslation = num18;
						}
						catch (Exception ex10)
						{
							MessageBox.Show(this, ex10.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						}
					}
				}
				else if (_frontPage)
				{
					// Front page: Child1 unshifted with flip180Image 0.
					try
					{
						flip180Image = 0;
						Child1_Paint(ZenbeNor.Child1.child, e2);
					}
					catch (Exception ex11)
					{
						MessageBox.Show(this, ex11.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_leftpage)
				{
					// Left page: Child2 unshifted with flip180Image 0.
					try
					{
						flip180Image = 0;
						Child2_Paint(ZenbeNor.Child2.child2, e2);
					}
					catch (Exception ex12)
					{
						MessageBox.Show(this, ex12.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_rightpage)
				{
					// Right page: Child3 unshifted with flip180Image 0.
					try
					{
						flip180Image = 0;
						Child3_Paint(ZenbeNor.Child3.child3, e2);
					}
					catch (Exception ex13)
					{
						MessageBox.Show(this, ex13.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				else if (_backPage)
				{
					// Back page: Child4 unshifted with flip180Image 0.
					try
					{
						flip180Image = 0;
						Child4_Paint(ZenbeNor.Child4.child4, e2);
					}
					catch (Exception ex14)
					{
						MessageBox.Show(this, ex14.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				// Same resolution tagging as the dataset branch: pixels were scaled by DPI/96, and
				// the file records DPI.
				image2.SetResolution(DPI, DPI);
				// Written as JPEG to the path captured at the start of this branch. Errors
				// propagate to the caller.
				image2.Save(text32, System.Drawing.Imaging.ImageFormat.Jpeg);
				image2.Dispose();
				GC.Collect();
				// Success is reported only after the save completes.
				dialogResult = DialogResult.OK;
			}
			// OK on every normal return. Errors that escape the try blocks, including those from
			// Save, surface as exceptions instead of a result.
			return dialogResult;
		}
	}
}
