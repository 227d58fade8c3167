/*
 * A control that draws one horizontal line across its vertical middle. It uses a pen whose width
 * and color can be set, and changing either one repaints the control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Sofia
{
	public partial class Linea : UserControl
	{
		private Pen _Pen;
		public Linea()
		{
			_Pen = new Pen(Color.Black);
			InitializeComponent();
			this.TabStop = false;
		}
		
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public float AnchoLinea {
			get {
				return _Pen.Width;
			}
			set {
				_Pen.Width = value;
				this.Refresh();
			}
		}
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color ColorLinea {
			get {
				return _Pen.Color;
			}
			set {
				_Pen.Color = value;
				this.Refresh();
			}
		}
		
		/// <summary>
		/// Invalidate queues a further paint after the immediate one.
		/// </summary>
		public override void Refresh(){
			base.Refresh();
			
			this.Invalidate();
			
		}
		
		protected override void OnPaint(PaintEventArgs e){
			
			base.OnPaint(e);
			
			// The line spans the clip rectangle horizontally at Height/2. It uses integer
			// division, so a height of 19 draws at y 9 and a height of 10 at y 5.
			e.Graphics.DrawLine(_Pen, e.ClipRectangle.X, this.MitadAltura(e), e.ClipRectangle.X + e.ClipRectangle.Width, this.MitadAltura(e));
		}
		
		private int MitadAltura(PaintEventArgs e){
			return this.Height/2;
		}
		
		
	}
}
