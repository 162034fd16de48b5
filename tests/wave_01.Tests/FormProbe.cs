using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace wave_01.Tests
{
	// reaches the private fields and handlers of a form as its own events would
	static class FormProbe
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Get<T>(object form, string field)
		{
			return (T)form.GetType().GetField(field, Private).GetValue(form);
		}

		public static void Set(object form, string field, object value)
		{
			form.GetType().GetField(field, Private).SetValue(form, value);
		}

		// raises a handler that no message loop or code-set value raises here: Timer_Tick, ..._Scroll
		public static void Raise(object form, string handler)
		{
			form.GetType().GetMethod(handler, Private).Invoke(form, new object[] { form, EventArgs.Empty });
		}

		public static Bitmap Paint(Form form)
		{
			Bitmap bmp = new Bitmap(form.Width, form.Height);
			form.DrawToBitmap(bmp, new Rectangle(Point.Empty, form.Size));
			return bmp;
		}

		// pixels of the area that are drawn in a dark or strong colour, not the white art or the grey form
		public static int Inked(Bitmap bmp, float x, float y, int width = 3, int height = 3)
		{
			int count = 0;
			for(int i = (int)x - width / 2; i <= (int)x + width / 2; i++)
				for(int j = (int)y - height / 2; j <= (int)y + height / 2; j++)
				{
					Color pixel = bmp.GetPixel(i, j);
					if(Math.Min(pixel.R, Math.Min(pixel.G, pixel.B)) < 180)
						count++;
				}
			return count;
		}
	}
}
