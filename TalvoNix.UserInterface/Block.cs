using System;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// A rectangular block of grid cells, from the anchor cell (X1, Y1) to the far cell (X2, Y2):
	/// X counts visible columns, Y row handles. A block with a negative corner is empty.
	/// </summary>
	public class Block
	{
		public event BlockChangedHandler SizeChanged;

		public Block()
		{
			X1 = X2 = Y1 = Y2 = -1;
		}

		private Block(int x1, int x2, int y1, int y2)
		{
			X1 = x1;
			X2 = x2;
			Y1 = y1;
			Y2 = y2;
		}

		public int X1 { get; private set; }
		public int X2 { get; private set; }
		public int Y1 { get; private set; }
		public int Y2 { get; private set; }

		public int MinX => Math.Min(X1, X2);
		public int MinY => Math.Min(Y1, Y2);

		public bool IsEmpty => X1 < 0 || X2 < 0 || Y1 < 0 || Y2 < 0;

		/// <summary>True when the cell lies in the block (both corners included).</summary>
		public bool Contains(int x, int y)
		{
			return !IsEmpty && x >= MinX && x <= Math.Max(X1, X2) && y >= MinY && y <= Math.Max(Y1, Y2);
		}

		/// <summary>Moves the corners; SizeChanged tells the old and the new block when they differ.</summary>
		public void SetNewBlock(int x1, int x2, int y1, int y2)
		{
			if (x1 == X1 && x2 == X2 && y1 == Y1 && y2 == Y2)
			{
				return;
			}
			Block oldBlock = new Block(X1, X2, Y1, Y2);
			X1 = x1;
			X2 = x2;
			Y1 = y1;
			Y2 = y2;
			SizeChanged?.Invoke(oldBlock, new Block(x1, x2, y1, y2));
		}

		public void Clear()
		{
			SetNewBlock(-1, -1, -1, -1);
		}
	}
}
