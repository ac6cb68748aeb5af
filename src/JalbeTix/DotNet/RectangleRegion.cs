/*
 * Holds a full width and height plus a size choice for each axis, and derives from them a region
 * of interest centred inside the full area. Both size choices start at full size, in the
 * constructor and in a default-initialised struct alike, since FULL_SIZE is the enum's zero value.
 */
using System.Drawing;

namespace JalbeTix.DotNet
{
  public struct RectangleRegion
  {
    private int mWidth;
    private int mHeight;
    private RoiSizeType mRoiWidth;
    private RoiSizeType mRoiHeight;

    public RectangleRegion( int width, int height )
    {
      mWidth = width;
      mHeight = height;
      mRoiWidth = RoiSizeType.FULL_SIZE;
      mRoiHeight = RoiSizeType.FULL_SIZE;
    }

    public int Width
    {
      get
      {
        return mWidth;
      }
      set
      {
        mWidth = value;
      }
    }

    public int Height
    {
      get
      {
        return mHeight;
      }
      set
      {
        mHeight = value;
      }
    }
    public RoiSizeType RoiWidthType
    {
      get
      {
        return mRoiWidth;
      }
      set
      {
        mRoiWidth = value;
      }
    }

    public RoiSizeType RoiHeightType
    {
      get
      {
        return mRoiHeight;
      }
      set
      {
        mRoiHeight = value;
      }
    }


    public Rectangle Roi
    {
      get
      {
        // Example: 640x480 with HALF_SIZE width and QUARTER_SIZE height gives a 320x120 region at
        // (160, 180).
        return MakeCenteredRoi( mWidth, mHeight, RoiSize( mWidth, RoiWidthType ), RoiSize( mHeight, RoiHeightType ) );
      }
    }

    public bool IsFullSize
    {
      get
      {
        return ( RoiWidthType == RoiSizeType.FULL_SIZE ) && ( RoiHeightType == RoiSizeType.FULL_SIZE );
      }
    }

    private static Rectangle MakeCenteredRoi( int width, int height, int roiWidth, int roiHeight )
    {
      // Integer division rounds down, so a width of 5 at half size gives a region 2 wide starting
      // at x 1.
      return new Rectangle( ( ( width - roiWidth ) / 2 ), ( ( height - roiHeight ) / 2 ), roiWidth, roiHeight );
    }

    private static int RoiSize( int size, RoiSizeType roiSizeType )
    {
      switch( roiSizeType )
      {
        case RoiSizeType.FULL_SIZE:
          return size;
        case RoiSizeType.HALF_SIZE:
          return ( size / 2 );
        case RoiSizeType.QUARTER_SIZE:
          return ( size / 4 );
        // Any value outside the three named members falls back to the full size.
        default:
          return size;
      }
    }

    public enum RoiSizeType
    {
      FULL_SIZE,
      HALF_SIZE,
      QUARTER_SIZE,
    }
  }
}
