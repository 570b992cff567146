/*
 * Keeps the screen-level ILBO objects for one activity, looked up by a constant ILBO code. It
 * offers two storage paths per code: GetILBO and DisposeILBO manage one lazily created instance
 * held in a field, while GetILBOEx and DisposeILBOEx manage any number of instances kept in a
 * per-code Hashtable under a caller-supplied index. The two paths never share objects, so a code
 * used on both paths owns one single instance plus its indexed set. A separate Hashtable holds
 * named context values. Each public method catches any failure, records it on the session's
 * message object through FillMessageObject under an Act code, and rethrows a new exception
 * wrapping the original.
 */
using System.Collections;
using Ramco.VW.RT.Web.Core;

namespace empinauempin
{

	/// <summary>
	/// With this attribute the runtime serializer writes each field not marked non-serialized. The
	/// indexed tables and the context table are written, while the eighteen single-instance fields
	/// below come back null after deserialization and are rebuilt on the next GetILBO call.
	/// </summary>
	[System.SerializableAttribute()]
	public class activity : IActivityEx
	{
		/// <summary>
		/// Single instance for the first code, filled lazily by GetILBO and reset to null by
		/// DisposeILBO. The same pattern holds for each of the eighteen fields down to the last
		/// one, one field for each code handled in the four switch statements.
		/// </summary>
		[System.NonSerializedAttribute()]
        empinauthepselem1 m_oempinauthepselem1;
		[System.NonSerializedAttribute()]
        empinauthmaempawrd m_oempinauthmaempawrd;
		[System.NonSerializedAttribute()]
        empinauthmaempcomp m_oempinauthmaempcomp;
		[System.NonSerializedAttribute()]
        empinauthmaempin1 m_oempinauthmaempin1;
		[System.NonSerializedAttribute()]
        empinauthmaempmmbr m_oempinauthmaempmmbr;
		[System.NonSerializedAttribute()]
        empinauthmaempqual m_oempinauthmaempqual;
		[System.NonSerializedAttribute()]
        empinauthmaemprwrd m_oempinauthmaemprwrd;
		[System.NonSerializedAttribute()]
        empinauthmaempseco m_oempinauthmaempseco;
		[System.NonSerializedAttribute()]
        empinauthmaemptrcd m_oempinauthmaemptrcd;
		[System.NonSerializedAttribute()]
        empinauthmoautawrd m_oempinauthmoautawrd;
		[System.NonSerializedAttribute()]
        empinauthmoautcomp m_oempinauthmoautcomp;
		[System.NonSerializedAttribute()]
        empinauthmoautmmbr m_oempinauthmoautmmbr;
		[System.NonSerializedAttribute()]
        empinauthmoautprim m_oempinauthmoautprim;
		[System.NonSerializedAttribute()]
        empinauthmoautqual m_oempinauthmoautqual;
		[System.NonSerializedAttribute()]
        empinauthmoautrwrd m_oempinauthmoautrwrd;
		[System.NonSerializedAttribute()]
        empinauthmoautseco m_oempinauthmoautseco;
		[System.NonSerializedAttribute()]
        empinauthmoauttrcd m_oempinauthmoauttrcd;
		/// <summary>
		/// Last single-instance field; it follows the same create, clear and null cycle as the
		/// others.
		/// </summary>
		[System.NonSerializedAttribute()]
        zepimains5mlempl m_ozepimains5mlempl;

		/// <summary>
		/// Indexed instances for the first code, keyed by the caller's index minus one as a boxed
		/// long. GetILBOEx adds to this table, and DisposeILBOEx removes from it or empties it.
		/// Each of the eighteen tables is independent of the matching single-instance field.
		/// </summary>
		private Hashtable m_oempinauthepselem1_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempawrd_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempcomp_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempin1_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempmmbr_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempqual_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaemprwrd_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaempseco_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmaemptrcd_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautawrd_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautcomp_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautmmbr_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautprim_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautqual_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautrwrd_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoautseco_Cyclic = new Hashtable();
		private Hashtable m_oempinauthmoauttrcd_Cyclic = new Hashtable();
		/// <summary>
		/// Last indexed table. As with the others, an entry lives until DisposeILBOEx removes it or
		/// empties the table, so an index that is never disposed keeps its instance for the life of
		/// this activity.
		/// </summary>
		private Hashtable m_ozepimains5mlempl_Cyclic = new Hashtable();



		#region IActivity Members

		/// <summary>
		/// Gets an ILBO
		/// </summary>
		/// <param name="sILBOCode">The ILBO Code.</param>
		/// <returns>Returns the ILBO.</returns>
		public IILBO GetILBO( string sILBOCode )
		{
			// Every failure inside the switch lands in the catch below, including the default
			// branch's own exception. That catch logs under Act0001 and rethrows a new exception
			// with the original as its inner exception.
			try
			{
				// Case labels must be compile-time constants, so each ILBO_CODE is a constant
				// string. String switch matching is ordinal and case-sensitive, so a code that
				// differs only in letter case falls to the default branch.
				switch( sILBOCode )
				{
                    case ILBO.empinauthepselem1.ILBO_CODE:
					{
                        // The first request builds the instance, and later requests return that
                        // same object until DisposeILBO nulls the field. For example, two calls
                        // with this code return one object, but a DisposeILBO call between them
                        // makes the second call return a new one.
                        if(m_oempinauthepselem1 == null)
                            m_oempinauthepselem1 = new empinauthepselem1();

                        return m_oempinauthepselem1;
					}
                    // Each remaining case repeats the lazy pattern with its own field. Adding a
                    // code means adding a field, a table and a case in all four switches.
                    case ILBO.empinauthmaempawrd.ILBO_CODE:
					{
                        if(m_oempinauthmaempawrd == null)
                            m_oempinauthmaempawrd = new empinauthmaempawrd();

                        return m_oempinauthmaempawrd;
					}
                    case ILBO.empinauthmaempcomp.ILBO_CODE:
					{
                        if(m_oempinauthmaempcomp == null)
                            m_oempinauthmaempcomp = new empinauthmaempcomp();

                        return m_oempinauthmaempcomp;
					}
                    case ILBO.empinauthmaempin1.ILBO_CODE:
					{
                        if(m_oempinauthmaempin1 == null)
                            m_oempinauthmaempin1 = new empinauthmaempin1();

                        return m_oempinauthmaempin1;
					}
                    case ILBO.empinauthmaempmmbr.ILBO_CODE:
					{
                        if(m_oempinauthmaempmmbr == null)
                            m_oempinauthmaempmmbr = new empinauthmaempmmbr();

                        return m_oempinauthmaempmmbr;
					}
                    case ILBO.empinauthmaempqual.ILBO_CODE:
					{
                        if(m_oempinauthmaempqual == null)
                            m_oempinauthmaempqual = new empinauthmaempqual();

                        return m_oempinauthmaempqual;
					}
                    case ILBO.empinauthmaemprwrd.ILBO_CODE:
					{
                        if(m_oempinauthmaemprwrd == null)
                            m_oempinauthmaemprwrd = new empinauthmaemprwrd();

                        return m_oempinauthmaemprwrd;
					}
                    case ILBO.empinauthmaempseco.ILBO_CODE:
					{
                        if(m_oempinauthmaempseco == null)
                            m_oempinauthmaempseco = new empinauthmaempseco();

                        return m_oempinauthmaempseco;
					}
                    case ILBO.empinauthmaemptrcd.ILBO_CODE:
					{
                        if(m_oempinauthmaemptrcd == null)
                            m_oempinauthmaemptrcd = new empinauthmaemptrcd();

                        return m_oempinauthmaemptrcd;
					}
                    case ILBO.empinauthmoautawrd.ILBO_CODE:
					{
                        if(m_oempinauthmoautawrd == null)
                            m_oempinauthmoautawrd = new empinauthmoautawrd();

                        return m_oempinauthmoautawrd;
					}
                    case ILBO.empinauthmoautcomp.ILBO_CODE:
					{
                        if(m_oempinauthmoautcomp == null)
                            m_oempinauthmoautcomp = new empinauthmoautcomp();

                        return m_oempinauthmoautcomp;
					}
                    case ILBO.empinauthmoautmmbr.ILBO_CODE:
					{
                        if(m_oempinauthmoautmmbr == null)
                            m_oempinauthmoautmmbr = new empinauthmoautmmbr();

                        return m_oempinauthmoautmmbr;
					}
                    case ILBO.empinauthmoautprim.ILBO_CODE:
					{
                        if(m_oempinauthmoautprim == null)
                            m_oempinauthmoautprim = new empinauthmoautprim();

                        return m_oempinauthmoautprim;
					}
                    case ILBO.empinauthmoautqual.ILBO_CODE:
					{
                        if(m_oempinauthmoautqual == null)
                            m_oempinauthmoautqual = new empinauthmoautqual();

                        return m_oempinauthmoautqual;
					}
                    case ILBO.empinauthmoautrwrd.ILBO_CODE:
					{
                        if(m_oempinauthmoautrwrd == null)
                            m_oempinauthmoautrwrd = new empinauthmoautrwrd();

                        return m_oempinauthmoautrwrd;
					}
                    case ILBO.empinauthmoautseco.ILBO_CODE:
					{
                        if(m_oempinauthmoautseco == null)
                            m_oempinauthmoautseco = new empinauthmoautseco();

                        return m_oempinauthmoautseco;
					}
                    case ILBO.empinauthmoauttrcd.ILBO_CODE:
					{
                        if(m_oempinauthmoauttrcd == null)
                            m_oempinauthmoauttrcd = new empinauthmoauttrcd();

                        return m_oempinauthmoauttrcd;
					}
                    case ILBO.zepimains5mlempl.ILBO_CODE:
					{
                        if(m_ozepimains5mlempl == null)
                            m_ozepimains5mlempl = new zepimains5mlempl();

                        return m_ozepimains5mlempl;
					}
					// An unknown code throws here, inside the try. The caller therefore receives a
					// wrapping exception whose message is Invalid ILBOCode and whose inner
					// exception is this one, after the message is logged.
					default:
					{
						throw new System.Exception( "Invalid ILBOCode" );
					}
				}
			}
			catch(System.Exception oExcep)
			{
				// Filling MessageObject
				FillMessageObject( "activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}

		/// <summary>
		/// Disposes the ILBO with the passed ILBO Code.
		/// </summary>
		/// <param name="sILBOCode">The ILBO Code.</param>
		public void DisposeILBO( string sILBOCode )
		{
			// Same error handling as GetILBO, but failures are logged under Act0002.
			try
			{
				switch( sILBOCode )
				{
                    case ILBO.empinauthepselem1.ILBO_CODE:
					{
						// The null check turns disposing an ILBO that was never created, or was
						// already disposed, into a no-op rather than an error.
						if( m_oempinauthepselem1 != null )
					{
						// Clear is called on the instance while the field still refers to it. Once
						// the field is nulled, the next GetILBO for this code builds a fresh
						// instance instead of returning this one.
						m_oempinauthepselem1.Clear();
						m_oempinauthepselem1 = null;
					}
					// The break leaves the switch whether or not an instance existed, so a known
					// code always returns normally.
					break;
					}
                    case ILBO.empinauthmaempawrd.ILBO_CODE:
					{
						if( m_oempinauthmaempawrd != null )
					{
						m_oempinauthmaempawrd.Clear();
						m_oempinauthmaempawrd = null;
					}
					break;
					}
                    case ILBO.empinauthmaempcomp.ILBO_CODE:
					{
						if( m_oempinauthmaempcomp != null )
					{
						m_oempinauthmaempcomp.Clear();
						m_oempinauthmaempcomp = null;
					}
					break;
					}
                    case ILBO.empinauthmaempin1.ILBO_CODE:
					{
						if( m_oempinauthmaempin1 != null )
					{
						m_oempinauthmaempin1.Clear();
						m_oempinauthmaempin1 = null;
					}
					break;
					}
                    case ILBO.empinauthmaempmmbr.ILBO_CODE:
					{
						if( m_oempinauthmaempmmbr != null )
					{
						m_oempinauthmaempmmbr.Clear();
						m_oempinauthmaempmmbr = null;
					}
					break;
					}
                    case ILBO.empinauthmaempqual.ILBO_CODE:
					{
						if( m_oempinauthmaempqual != null )
					{
						m_oempinauthmaempqual.Clear();
						m_oempinauthmaempqual = null;
					}
					break;
					}
                    case ILBO.empinauthmaemprwrd.ILBO_CODE:
					{
						if( m_oempinauthmaemprwrd != null )
					{
						m_oempinauthmaemprwrd.Clear();
						m_oempinauthmaemprwrd = null;
					}
					break;
					}
                    case ILBO.empinauthmaempseco.ILBO_CODE:
					{
						if( m_oempinauthmaempseco != null )
					{
						m_oempinauthmaempseco.Clear();
						m_oempinauthmaempseco = null;
					}
					break;
					}
                    case ILBO.empinauthmaemptrcd.ILBO_CODE:
					{
						if( m_oempinauthmaemptrcd != null )
					{
						m_oempinauthmaemptrcd.Clear();
						m_oempinauthmaemptrcd = null;
					}
					break;
					}
                    case ILBO.empinauthmoautawrd.ILBO_CODE:
					{
						if( m_oempinauthmoautawrd != null )
					{
						m_oempinauthmoautawrd.Clear();
						m_oempinauthmoautawrd = null;
					}
					break;
					}
                    case ILBO.empinauthmoautcomp.ILBO_CODE:
					{
						if( m_oempinauthmoautcomp != null )
					{
						m_oempinauthmoautcomp.Clear();
						m_oempinauthmoautcomp = null;
					}
					break;
					}
                    case ILBO.empinauthmoautmmbr.ILBO_CODE:
					{
						if( m_oempinauthmoautmmbr != null )
					{
						m_oempinauthmoautmmbr.Clear();
						m_oempinauthmoautmmbr = null;
					}
					break;
					}
                    case ILBO.empinauthmoautprim.ILBO_CODE:
					{
						if( m_oempinauthmoautprim != null )
					{
						m_oempinauthmoautprim.Clear();
						m_oempinauthmoautprim = null;
					}
					break;
					}
                    case ILBO.empinauthmoautqual.ILBO_CODE:
					{
						if( m_oempinauthmoautqual != null )
					{
						m_oempinauthmoautqual.Clear();
						m_oempinauthmoautqual = null;
					}
					break;
					}
                    case ILBO.empinauthmoautrwrd.ILBO_CODE:
					{
						if( m_oempinauthmoautrwrd != null )
					{
						m_oempinauthmoautrwrd.Clear();
						m_oempinauthmoautrwrd = null;
					}
					break;
					}
                    case ILBO.empinauthmoautseco.ILBO_CODE:
					{
						if( m_oempinauthmoautseco != null )
					{
						m_oempinauthmoautseco.Clear();
						m_oempinauthmoautseco = null;
					}
					break;
					}
                    case ILBO.empinauthmoauttrcd.ILBO_CODE:
					{
						if( m_oempinauthmoauttrcd != null )
					{
						m_oempinauthmoauttrcd.Clear();
						m_oempinauthmoauttrcd = null;
					}
					break;
					}
                    case ILBO.zepimains5mlempl.ILBO_CODE:
					{
						if( m_ozepimains5mlempl != null )
					{
						m_ozepimains5mlempl.Clear();
						m_ozepimains5mlempl = null;
					}
					break;
					}
					// Unknown codes fail here even though nothing needs releasing. The failure is
					// logged under Act0002 and rethrown wrapped.
					default:
					{
						throw new System.Exception( "Invalid ILBOCode" );
					}
				}
			}
			catch( System.Exception oExcep )
			{
				// Filling MessageObject
				FillMessageObject( "activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}
		#endregion

		#region IActivityEx Members

		/// <summary>
		/// Gets an Extendded ILBO
		/// </summary>
		/// <param name="sILBOCode">ILBO Code</param>
		/// <param name="lILBOIndex">ILBO Index</param>
		/// <returns>Extendded ILBO</returns>
		public IILBO GetILBOEx( string sILBOCode, long lILBOIndex )
		{
			// Same error handling as GetILBO, using the same Act0001 code, so log entries from the
			// two lookup paths share one code.
			try
			{
				switch( sILBOCode )
				{
                    case ILBO.empinauthepselem1.ILBO_CODE:
					{
                            // The caller's index is shifted down by one to form the key, so index
                            // 1 maps to key 0 and index 2 to key 1. Hashtable compares boxed longs
                            // by value, so repeated calls with the same index find the same entry.
                            // An index of 0 or less is still accepted and simply produces key -1
                            // or lower.
                            if(!m_oempinauthepselem1_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthepselem1_Cyclic[lILBOIndex-1] =  new empinauthepselem1();
 
                            // The cast succeeds because this private table is only written by the
                            // line above, with an instance of the matching type. The returned
                            // object is distinct from the one GetILBO holds for the same code.
                            return (IILBO)m_oempinauthepselem1_Cyclic[lILBOIndex-1];
					}
				
                    // Each remaining case repeats the pattern with its own table, keyed the same
                    // way.
                    case ILBO.empinauthmaempawrd.ILBO_CODE:
					{
                            if(!m_oempinauthmaempawrd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempawrd_Cyclic[lILBOIndex-1] =  new empinauthmaempawrd();
 
                            return (IILBO)m_oempinauthmaempawrd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaempcomp.ILBO_CODE:
					{
                            if(!m_oempinauthmaempcomp_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempcomp_Cyclic[lILBOIndex-1] =  new empinauthmaempcomp();
 
                            return (IILBO)m_oempinauthmaempcomp_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaempin1.ILBO_CODE:
					{
                            if(!m_oempinauthmaempin1_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempin1_Cyclic[lILBOIndex-1] =  new empinauthmaempin1();
 
                            return (IILBO)m_oempinauthmaempin1_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaempmmbr.ILBO_CODE:
					{
                            if(!m_oempinauthmaempmmbr_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempmmbr_Cyclic[lILBOIndex-1] =  new empinauthmaempmmbr();
 
                            return (IILBO)m_oempinauthmaempmmbr_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaempqual.ILBO_CODE:
					{
                            if(!m_oempinauthmaempqual_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempqual_Cyclic[lILBOIndex-1] =  new empinauthmaempqual();
 
                            return (IILBO)m_oempinauthmaempqual_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaemprwrd.ILBO_CODE:
					{
                            if(!m_oempinauthmaemprwrd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaemprwrd_Cyclic[lILBOIndex-1] =  new empinauthmaemprwrd();
 
                            return (IILBO)m_oempinauthmaemprwrd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaempseco.ILBO_CODE:
					{
                            if(!m_oempinauthmaempseco_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaempseco_Cyclic[lILBOIndex-1] =  new empinauthmaempseco();
 
                            return (IILBO)m_oempinauthmaempseco_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmaemptrcd.ILBO_CODE:
					{
                            if(!m_oempinauthmaemptrcd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmaemptrcd_Cyclic[lILBOIndex-1] =  new empinauthmaemptrcd();
 
                            return (IILBO)m_oempinauthmaemptrcd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautawrd.ILBO_CODE:
					{
                            if(!m_oempinauthmoautawrd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautawrd_Cyclic[lILBOIndex-1] =  new empinauthmoautawrd();
 
                            return (IILBO)m_oempinauthmoautawrd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautcomp.ILBO_CODE:
					{
                            if(!m_oempinauthmoautcomp_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautcomp_Cyclic[lILBOIndex-1] =  new empinauthmoautcomp();
 
                            return (IILBO)m_oempinauthmoautcomp_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautmmbr.ILBO_CODE:
					{
                            if(!m_oempinauthmoautmmbr_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautmmbr_Cyclic[lILBOIndex-1] =  new empinauthmoautmmbr();
 
                            return (IILBO)m_oempinauthmoautmmbr_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautprim.ILBO_CODE:
					{
                            if(!m_oempinauthmoautprim_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautprim_Cyclic[lILBOIndex-1] =  new empinauthmoautprim();
 
                            return (IILBO)m_oempinauthmoautprim_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautqual.ILBO_CODE:
					{
                            if(!m_oempinauthmoautqual_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautqual_Cyclic[lILBOIndex-1] =  new empinauthmoautqual();
 
                            return (IILBO)m_oempinauthmoautqual_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautrwrd.ILBO_CODE:
					{
                            if(!m_oempinauthmoautrwrd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautrwrd_Cyclic[lILBOIndex-1] =  new empinauthmoautrwrd();
 
                            return (IILBO)m_oempinauthmoautrwrd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoautseco.ILBO_CODE:
					{
                            if(!m_oempinauthmoautseco_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoautseco_Cyclic[lILBOIndex-1] =  new empinauthmoautseco();
 
                            return (IILBO)m_oempinauthmoautseco_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.empinauthmoauttrcd.ILBO_CODE:
					{
                            if(!m_oempinauthmoauttrcd_Cyclic.Contains(lILBOIndex-1))
                                m_oempinauthmoauttrcd_Cyclic[lILBOIndex-1] =  new empinauthmoauttrcd();
 
                            return (IILBO)m_oempinauthmoauttrcd_Cyclic[lILBOIndex-1];
					}
				
                    case ILBO.zepimains5mlempl.ILBO_CODE:
					{
                            if(!m_ozepimains5mlempl_Cyclic.Contains(lILBOIndex-1))
                                m_ozepimains5mlempl_Cyclic[lILBOIndex-1] =  new zepimains5mlempl();
 
                            return (IILBO)m_ozepimains5mlempl_Cyclic[lILBOIndex-1];
					}
				

					default:
					{
						// The message names the method, and the catch logs it under Act0001.
						throw new System.Exception( "GetILBOEx : Invalid ILBOCode" );
					}
				}
			}
			catch(System.Exception oExcep)
			{
				// Filling MessageObject
				FillMessageObject( "activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}

		/// <summary>
		/// Dispose an Extendded ILBO
		/// </summary>
		/// <param name="sILBOCode">ILBO Code</param>
		/// <param name="lILBOIndex">ILBO Index</param>
		public void DisposeILBOEx( string sILBOCode , long lILBOIndex )
		{
			// Failures, including a lookup of an index that was never handed out, are logged under
			// Act0002 and rethrown wrapped.
			try
			{
				switch( sILBOCode )
				{					
                    case ILBO.empinauthepselem1.ILBO_CODE:
					{
						// A positive index releases one entry using the same index-minus-one key
						// as GetILBOEx, so disposing index 3 clears and removes key 2. That entry
						// must exist: for a missing key the indexer returns null and the Clear
						// call throws into the catch. An index of 0 or less instead empties this
						// code's whole table.
						if(lILBOIndex>0)
					{
						((empinauthepselem1)m_oempinauthepselem1_Cyclic[lILBOIndex-1]).Clear();
						// Removing the key lets a later GetILBOEx with the same index create a
						// fresh instance rather than return the cleared one.
						m_oempinauthepselem1_Cyclic.Remove(lILBOIndex-1);
						// The break inside the inner block leaves the whole switch. Both branches
						// end in one, so control never falls through to the next case.
						break;
					}
					else
					{
						// Hashtable.Clear only drops the references. On this path no ILBO in the
						// table has its own Clear method called.
						m_oempinauthepselem1_Cyclic.Clear();
						break;
					}
					}
                    // Each remaining case repeats the same positive-index versus empty-all split
                    // on its own table.
                    case ILBO.empinauthmaempawrd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempawrd)m_oempinauthmaempawrd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempawrd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempawrd_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaempcomp.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempcomp)m_oempinauthmaempcomp_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempcomp_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempcomp_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaempin1.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempin1)m_oempinauthmaempin1_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempin1_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempin1_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaempmmbr.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempmmbr)m_oempinauthmaempmmbr_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempmmbr_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempmmbr_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaempqual.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempqual)m_oempinauthmaempqual_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempqual_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempqual_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaemprwrd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaemprwrd)m_oempinauthmaemprwrd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaemprwrd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaemprwrd_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaempseco.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaempseco)m_oempinauthmaempseco_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaempseco_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaempseco_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmaemptrcd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmaemptrcd)m_oempinauthmaemptrcd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmaemptrcd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmaemptrcd_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautawrd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautawrd)m_oempinauthmoautawrd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautawrd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautawrd_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautcomp.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautcomp)m_oempinauthmoautcomp_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautcomp_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautcomp_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautmmbr.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautmmbr)m_oempinauthmoautmmbr_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautmmbr_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautmmbr_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautprim.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautprim)m_oempinauthmoautprim_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautprim_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautprim_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautqual.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautqual)m_oempinauthmoautqual_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautqual_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautqual_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautrwrd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautrwrd)m_oempinauthmoautrwrd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautrwrd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautrwrd_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoautseco.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoautseco)m_oempinauthmoautseco_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoautseco_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoautseco_Cyclic.Clear();
						break;
					}
					}
                    case ILBO.empinauthmoauttrcd.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((empinauthmoauttrcd)m_oempinauthmoauttrcd_Cyclic[lILBOIndex-1]).Clear();
						m_oempinauthmoauttrcd_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_oempinauthmoauttrcd_Cyclic.Clear();
						break;
					}
					}
                    // Last case, with the same split: a positive index clears and removes one
                    // entry, and anything else empties this table.
                    case ILBO.zepimains5mlempl.ILBO_CODE:
					{
						if(lILBOIndex>0)
					{
						((zepimains5mlempl)m_ozepimains5mlempl_Cyclic[lILBOIndex-1]).Clear();
						m_ozepimains5mlempl_Cyclic.Remove(lILBOIndex-1);
						break;
					}
					else
					{
						m_ozepimains5mlempl_Cyclic.Clear();
						break;
					}
					}
					default:
					{
						// The message names the method, and the catch logs it under Act0002, the
						// code DisposeILBO also uses.
						throw new System.Exception( "DisposeILBOEx : Invalid ILBOCode" );
					}
				}
			}
			catch( System.Exception oExcep )
			{
				// Filling MessageObject
				FillMessageObject( "activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}

		#endregion
	
		#region Context Items

		/// <summary>
		/// Name-to-value store for context items, separate from the ILBO instances. It has no
		/// non-serialized marker, so it is written along with the activity.
		/// </summary>
		private Hashtable htContextItems = new Hashtable();
		/// <summary>
		/// Gets the context value for the specified context
		/// </summary>
		/// <param name="sContextName">The name of the Context</param>
		/// <returns>The context value</returns>
		public object GetContextValue( string sContextName )
		{
			try
			{
				// A name that was never set reads as null rather than throwing, because the
				// Hashtable indexer returns null for a missing key. A null name throws
				// ArgumentNullException, which is logged under Act0003 and rethrown wrapped.
				return htContextItems[sContextName];
			}
			catch( System.Exception oExcep )
			{
				// Filling MessageObject
				FillMessageObject( "activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}

		/// <summary>
		/// Sets the passed value for the context
		/// </summary>
		/// <param name="sContextName">The name of the Context</param>
		/// <param name="sContextValue">The value to be set for the Context</param>
		public void SetContextValue( string sContextName ,object sContextValue)
		{
			try
			{
				// Setting an existing name replaces its value. A null value is stored as is and
				// reads back as null, the same as an unset name. A null name throws and is logged
				// under Act0004.
				htContextItems[sContextName] = sContextValue;
			}
			catch( System.Exception oExcep )
			{
				// Filling MessageObject
				FillMessageObject( "activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", oExcep.Message );

				// Creating new generic Exception with original message and calling stack
				throw new System.Exception( oExcep.Message,  oExcep );
			}
		}
		#endregion
		
		#region User Defined Methods

		/// <summary>
		/// Filling MessageObject
		/// </summary>
		/// <param name="sMethod">Calling Method Name</param>
		/// <param name="sErrMessage">Exception Message</param>
		/// <param name="sErrNumber">Exception Code</param>
		private void FillMessageObject( string sMethod, string sErrNumber, string sErrMessage )
		{
			// The whole body is guarded. If there is no current HTTP context, no session, or no
			// session manager in it, the resulting exception is swallowed, so logging never
			// replaces the exception the caller is about to rethrow.
			try
			{

				// The message sink is found through the current request's session under the key
				// SessionManager. Messages are therefore recorded only while running inside a
				// request whose session holds that object.
				ISessionManager oSessionManager = (ISessionManager)System.Web.HttpContext.Current.Session[ "SessionManager" ];
				IMessage oMessage = oSessionManager.GetMessageObject();
				// The arguments are reordered for AddMessage: number first, then message, then the
				// calling method. The fourth argument is empty, and the last is the fixed string 5
				// for every message logged here.
				oMessage.AddMessage( sErrNumber,sErrMessage,sMethod,string.Empty,"5" );
			}
			catch( System.Exception )
			{
				// Ignore the exception
			}
		}
		#endregion
	}
}
