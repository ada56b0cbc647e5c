namespace ICSharpCode.SharpZipLib.Core
{
	using System;
	using System.IO;
	
	/// <summary>
	/// Provides simple <see cref="Stream"/>" utilities.
	/// </summary>
	public sealed class StreamUtils
	{
		/// <summary>
		/// Read from a <see cref="Stream"/> ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read.</param>
		/// <param name="buffer">The buffer to fill.</param>
		static public void ReadFully(Stream stream, byte[] buffer)
		{
			// Fills the whole buffer and throws EndOfStreamException if the stream ends first.
			ReadFully(stream, buffer, 0, buffer.Length);
		}

		/// <summary>
		/// Read from a <see cref="Stream"/>  ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read data from.</param>
		/// <param name="buffer">The buffer to store data in.</param>
		/// <param name="offset">The offset at which to begin storing data.</param>
		/// <param name="count">The number of bytes of data to store.</param>
		static public void ReadFully(Stream stream, byte[] buffer, int offset, int count)
		{
			if ( stream == null ) {
				throw new ArgumentNullException("stream");
			}
			
			if ( buffer == null ) {
				throw new ArgumentNullException("buffer");
			}
			
			// Offset can equal length when buffer and count are 0.
			if ( (offset < 0) || (offset > buffer.Length) ) {
				throw new ArgumentOutOfRangeException("offset");
			}
			
			// The range must fit in the buffer. For example, on a 10-byte buffer, offset 2 with
			// count 8 passes, but count 9 throws.
			if ( (count < 0 ) || ((offset + count) > buffer.Length) ) {
				throw new ArgumentOutOfRangeException("count");
			}
			
			// Stream.Read may return fewer bytes than asked, so keep reading until count reaches
			// zero. A 10-byte request can arrive as 6 bytes and then 4. A return of 0 means the
			// stream ended before the range was filled.
			while (count > 0) {
				int readCount = stream.Read(buffer, offset, count);
				if (readCount <= 0) {
					throw new EndOfStreamException();
				}
				offset += readCount;
				count -= readCount;
			}
		}
		
		/// <summary>
		/// Copy the contents of one <see cref="Stream"/> to another.
		/// </summary>
		/// <param name="source">The stream to source data from.</param>
		/// <param name="destination">The stream to write data to.</param>
		/// <param name="buffer">The buffer to use during copying.</param>
		/// <param name="progressHandler">The <see cref="ProgressHandler">progress handler delegate</see> to use.</param>
		/// <param name="updateInterval">The minimum <see cref="TimeSpan"/> between progress updates.</param>
		/// <param name="sender">The source for this event.</param>
		/// <param name="name">The name to use with the event.</param>
		/// <remarks>This overload allows the caller to set a named event when using this method,
		/// provide a progress handler, and fine tune progress handling.</remarks>
		static public void Copy(Stream source, Stream destination,
			byte[] buffer,
			ProgressHandler progressHandler, TimeSpan updateInterval, object sender, string name)
		{
			if (source == null) 
			{
				throw new ArgumentNullException("source");
			}
			if (destination == null) 
			{
				throw new ArgumentNullException("destination");
			}
			
			if (buffer == null) 
			{
				throw new ArgumentNullException("buffer");
			}
			
			// Ensure a reasonable size of buffer is used without being prohibitive.
			if (buffer.Length < 128) 
			{
				throw new ArgumentException("Buffer is too small", "buffer");
			}

			if (progressHandler == null) 
			{
				throw new ArgumentNullException("progressHandler");
			}

			
			bool copying = true;
			
			DateTime marker = DateTime.Now;
			long processed = 0;
			long target = 0;

			// The total is known only for seekable streams. Otherwise target stays 0 and every
			// event reports a total of 0.
			if (source.CanSeek) {
				target = source.Length - source.Position;
			}
			
			// Always fire 0% progress..
			ProgressEventArgs args = new ProgressEventArgs(name, processed, target);
			progressHandler(sender, args);
			
			bool progressFired = false;
			while (copying) {
				int bytesRead = source.Read(buffer, 0, buffer.Length);
				
				if (bytesRead > 0) {
					processed += bytesRead;
					destination.Write(buffer, 0, bytesRead);
				} else {
					destination.Flush();
					copying = false;
				}
				
				// Progress is reported at most once per updateInterval. The last pass, where Read
				// returns 0, is also timed, so completion may be reported here.
				if (DateTime.Now - marker > updateInterval) {
					// Records whether this event already reported completion, so the final event
					// below is not sent twice.
					progressFired = (processed == target);
					marker = DateTime.Now;
					args = new ProgressEventArgs(name, processed, target);
					progressHandler(sender, args);
					// The handler can stop the copy by clearing ContinueRunning. Flush is then not
					// reached.
					copying = args.ContinueRunning;
				}
			}
			
			// The handler therefore always sees a 0% event first and a closing event last.
			if (!progressFired) {
				args = new ProgressEventArgs(name, processed, target);
				progressHandler(sender, args);
			}
		}
		
		/// <summary>
		/// Copy the contents of one <see cref="Stream"/> to another.
		/// </summary>
		/// <param name="source">The stream to source data from.</param>
		/// <param name="destination">The stream to write data to.</param>
		/// <param name="buffer">The buffer to use during copying.</param>
		static public void Copy(Stream source, Stream destination, byte[] buffer)
		{
			if (source == null) {
				throw new ArgumentNullException("source");
			}
			
			if (destination == null) {
				throw new ArgumentNullException("destination");
			}
			
			if (buffer == null) {
				throw new ArgumentNullException("buffer");
			}
			
			// Ensure a reasonable size of buffer is used without being prohibitive.
			if (buffer.Length < 128) {
				throw new ArgumentException("Buffer is too small", "buffer");
			}
			
			
			bool copying = true;
			
			// Copies until Read returns 0, then flushes once. There are no progress events and no
			// way to cancel.
			while (copying) {
				int bytesRead = source.Read(buffer, 0, buffer.Length);
				
				if (bytesRead > 0) {
					destination.Write(buffer, 0, bytesRead);
				} else {
					destination.Flush();
					copying = false;
				}
			}
		}

		/// <summary>
		/// Prevents instances of this static helper class.
		/// </summary>
		StreamUtils()
		{
		}
	}
}
