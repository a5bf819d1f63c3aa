using System;
using System.Collections.Generic;

namespace Radio_program_clock
{
  //         Class
  //
  // This class holds all informations regarding
  // the clock's parameters and exporting schedule

  [Serializable]
  class csExportClock
  {
    // Version
    //
    // This is installed for keeping track of different versions
    // of the clock that are saved, in order to track any necessary
    // conversions for loading newer version clock in older software.
    private int version;

    /// <summary>
    /// Formatter serialization writes the private fields by name, so renaming or removing a field
    /// in this file changes the saved format. That is the kind of change this number exists to
    /// track.
    /// </summary>
    public int Version
    {
      get
      {
        return version;
      }
      set
      {
        version = value;
      }
    }

    // segments
    //
    // In this List the schedule is saved
    private System.Collections.Generic.List <Segments> segmentList;

    /// <summary>
    /// The getter hands out the clock's own list, not a copy. Adding or removing items through it
    /// changes the clock directly, and the other list properties behave the same way.
    /// </summary>
    public System.Collections.Generic.List <Segments> segments
    {
      get
      {
        return segmentList;
      }
      set
      {
        segmentList = value;
      }
    }

    // Comments
    private System.Collections.Generic.List <csComments> commentList;

    public System.Collections.Generic.List <csComments> comments
    {
      get
      {
        return commentList;
      }
      set
      {
        commentList = value;
      }
    }

    // Pointer
    //
    // The clock pointer's graphical attributes
    private Pointer clockPointer;

    public Pointer pointer
    {
      get
      {
        return clockPointer;
      }
      set
      {
        clockPointer = value;
      }
    }

    // Images
    private System.Collections.Generic.List <csImages> imageList;

    public System.Collections.Generic.List <csImages> images
    {
      get
      {
        return imageList;
      }
      set
      {
        imageList = value;
      }
    }

    // Text
    //
    // in this List, all the Text blocks written by the user are saved
    private System.Collections.Generic.List <Text> textList;

    public System.Collections.Generic.List <Text> texts
    {
      get
      {
        return textList;
      }
      set
      {
        textList = value;
      }
    }

    // Layout
    //
    // In this member variable, the Export's page layout (not the clock layout) is saved
    private csLayout pageLayout;

    public csLayout layout
    {
      get
      {
        return pageLayout;
      }
      set
      {
        pageLayout = value;
      }
    }

    // CommentsDefaultColorLine
    //
    // In this member variable, the default comments line color for a new comment is saved
    private System.Drawing.Color commentsDefaultColorLine;

    /// <summary>
    /// Color is a value type, so the stored default is copied in and out. Later changes to a
    /// comment's own color leave this default untouched.
    /// </summary>
    public System.Drawing.Color CommentsDefaultColorLine
    {
      get
      {
        return commentsDefaultColorLine;
      }
      set
      {
        commentsDefaultColorLine = value;
      }
    }

    // CommentsDefaultColorText
    //
    // In this member variable, the default Comments Text color for a new comment is saved
    private System.Drawing.Color commentsDefaultColorText;

    public System.Drawing.Color CommentsDefaultColorText
    {
      get
      {
        return commentsDefaultColorText;
      }
      set
      {
        commentsDefaultColorText = value;
      }
    }

    /// <summary>
    /// Only the version gets a value here. The lists, pointer and layout stay null until a caller
    /// assigns them, so code reading a new clock has to check for null or fill them first. With
    /// formatter deserialization the constructor does not run, so a loaded clock keeps the version
    /// that was stored, not this 1.
    /// </summary>
    public csExportClock()
    {
      Version = 1;
    }

    /// <summary>
    /// Every nested type reached from the clock must carry [Serializable]. A single member of an
    /// unmarked type makes serializing the whole clock fail.
    /// </summary>
    [Serializable]
    // Class
    //
    // a class holding the text input by the user, as well
    // as its attributes
    public class Text
    {
      // text
      //
      // the text of the text block
      private string textContent;

      public string text
      {
        get
        {
          return textContent;
        }
        set
        {
          textContent = value;
        }
      }

      // Size
      //
      // The text's initial size (when first placed onto the page)
      private int size;

      public int Size
      {
        get
        {
          return size;
        }
        set
        {
          size = value;
        }
      }

      // Font
      //
      // The text's font
      private System.Drawing.Font font;

      /// <summary>
      /// The text keeps the very Font object the caller passed. Disposing or sharing that font
      /// elsewhere affects this text as well.
      /// </summary>
      public System.Drawing.Font Font
      {
        get
        {
          return font;
        }
        set
        {
          font = value;
        }
      }

      // Color
      //
      // The text's color
      private System.Drawing.Color color;

      public System.Drawing.Color Color
      {
        get
        {
          return color;
        }
        set
        {
          color = value;
        }
      }

      // Aligning
      //
      // The aligning of the text
      private int aligning;

      /// <summary>
      /// This is stored as a plain int with no check, so any number given is kept and written out
      /// unchanged.
      /// </summary>
      public int Aligning
      {
        get
        {
          return aligning;
        }
        set
        {
          aligning = value;
        }
      }

      // stringFormat
      //
      // The string format of the text
      private int stringFormatValue;

      /// <summary>
      /// Like Aligning, this is an unchecked int, and whatever number is set here is saved as it
      /// is.
      /// </summary>
      public int stringFormat
      {
        get
        {
          return stringFormatValue;
        }
        set
        {
          stringFormatValue = value;
        }
      }

      // ResizedTextSize
      //
      // The Rectangle of the resized text
      private System.Drawing.Rectangle resizedTextSize;

      /// <summary>
      /// Rectangle is a struct, so the getter returns a copy. Setting one field such as Width
      /// through the property does not compile, so assign a whole new rectangle instead.
      /// </summary>
      public System.Drawing.Rectangle ResizedTextSize
      {
        get
        {
          return resizedTextSize;
        }
        set
        {
          resizedTextSize = value;
        }
      }

      // LocationOfText
      //
      // the Location of the upper left hand corner of the text's location
      private System.Drawing.Point locationOfText;

      /// <summary>
      /// Point is a struct too. Move the text by assigning a new Point, not by changing X or Y on
      /// the returned value.
      /// </summary>
      public System.Drawing.Point LocationOfText
      {
        get
        {
          return locationOfText;
        }
        set
        {
          locationOfText = value;
        }
      }
    }

    [Serializable]
    // Class
    //
    // This small class saves the pointer's attributes
    public class Pointer
    {
      // Color
      //
      // The pointer's color
      private System.Drawing.Color color;

      public System.Drawing.Color Color
      {
        get
        {
          return color;
        }
        set
        {
          color = value;
        }
      }

      // Font
      //
      // The pointer's font
      private System.Drawing.Font font;

      public System.Drawing.Font Font
      {
        get
        {
          return font;
        }
        set
        {
          font = value;
        }
      }

      // Horizontal
      //
      // Whether or not the pointer vector is to be shown or not
      private bool horizontal;

      public bool Horizontal
      {
        get
        {
          return horizontal;
        }
        set
        {
          horizontal = value;
        }
      }
    }

    [Serializable]
    // Class
    //
    // A class inside the clock class that holds the attributes of each one of the clock's
    // segments
    public class Segments
    {
      // EndHour
      //
      // The end hour of the segment
      private int endHour;

      /// <summary>
      /// There is no range check on the end time. Values such as 25 hours or 61 minutes are stored
      /// exactly as given.
      /// </summary>
      public int EndHour
      {
        get
        {
          return endHour;
        }
        set
        {
          endHour = value;
        }
      }

      // EndMinute
      //
      // The end Minute of the segment
      private int endMinute;

      public int EndMinute
      {
        get
        {
          return endMinute;
        }
        set
        {
          endMinute = value;
        }
      }

      // EndSecond
      //
      // The End Second of the segment
      private int endSecond;

      public int EndSecond
      {
        get
        {
          return endSecond;
        }
        set
        {
          endSecond = value;
        }
      }

      // ID
      //
      // The id of the segment in each one of the clock's segment Lists
      private int id;

      /// <summary>
      /// The setter does not check for uniqueness, so two segments in one list can hold the same
      /// ID.
      /// </summary>
      public int ID
      {
        get
        {
          return id;
        }
        set
        {
          id = value;
        }
      }

      // DisplayTime
      //
      // Whether or not, the time of the segment's end is to be displayed
      private DisplayYN displayTime;

      public DisplayYN DisplayTime
      {
        get
        {
          return displayTime;
        }
        set
        {
          displayTime = value;
        }
      }

      // DisplayPointer
      //
      // Whether or not, the pointer's from this segment's end, is to be displayed
      private DisplayYN displayPointer;

      public DisplayYN DisplayPointer
      {
        get
        {
          return displayPointer;
        }
        set
        {
          displayPointer = value;
        }
      }

      // DisplaySegmentName
      //
      // Whether or not, the name of the segment is to be displayed
      private DisplayYN displaySegmentName;

      public DisplayYN DisplaySegmentName
      {
        get
        {
          return displaySegmentName;
        }
        set
        {
          displaySegmentName = value;
        }
      }

      // Color
      //
      // The segment's arc color
      private System.Drawing.Color color;

      public System.Drawing.Color Color
      {
        get
        {
          return color;
        }
        set
        {
          color = value;
        }
      }

      // Font
      //
      // The time/name text font
      private System.Drawing.Font font;

      public System.Drawing.Font Font
      {
        get
        {
          return font;
        }
        set
        {
          font = value;
        }
      }

      // Name
      //
      // The Name of the segment as it was input by the user
      private string name;

      public string Name
      {
        get
        {
          return name;
        }
        set
        {
          name = value;
        }
      }

      // Angle
      //
      // The Angle of the Segment's starting angle measured counter-clockwise from the circle's
      // 90 degree angle
      private float angle;

      /// <summary>
      /// The value is kept as given. Nothing here wraps it into 0 to 360 or rejects negative
      /// angles.
      /// </summary>
      public float Angle
      {
        get
        {
          return angle;
        }
        set
        {
          angle = value;
        }
      }

      // TextColor
      //
      // the text color of the segment's time/name
      private System.Drawing.Color textColor;

      public System.Drawing.Color TextColor
      {
        get
        {
          return textColor;
        }
        set
        {
          textColor = value;
        }
      }
    }
  }
}
