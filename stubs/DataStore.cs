/*
 * Stand-in for the runtime's data access (DataStoreUtil, IGxDataStore, IDataStoreProvider,
 * DataStoreProvider), written for this project from the page's calls, over Npgsql and PostgreSQL
 * (the stand-in for the original database server). Each data store is a connection string of
 * web.config, opened on its first cursor. A page's data-store helper (a DataStoreHelper) gives
 * each cursor's SQL, with parameters @p0, @p1, ... and the layout of its parameters and columns:
 * 'n' for a nullable one, whose null flag travels with it, any other letter for one without.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier {
   public interface IGxDataStore
   {
      NpgsqlConnection Connection { get; }
      void Close( ) ;
   }

   public class GxDataStore : IGxDataStore
   {
      readonly string connectionString ;
      NpgsqlConnection connection ;

      public GxDataStore( string connectionString )
      {
         this.connectionString = connectionString ;
      }

      public NpgsqlConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               connection = new NpgsqlConnection( connectionString ) ;
               connection.Open( ) ;
            }
            return connection ;
         }
      }

      public void Close( )
      {
         if ( connection != null )
         {
            connection.Dispose( ) ;
            connection = null ;
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>Puts a data store on the context for each connection string of web.config.</summary>
      public static void LoadDataStores( IGxContext context )
      {
         foreach ( ConnectionStringSettings settings in ConfigurationManager.ConnectionStrings )
         {
            context.DataStores[settings.Name] = new GxDataStore( settings.ConnectionString ) ;
         }
      }
   }

   public class CursorDef
   {
      public readonly string Sql ;
      public readonly string Parameters ;
      public readonly string Columns ;

      public CursorDef( string sql, string parameters, string columns )
      {
         Sql = sql ;
         Parameters = parameters ;
         Columns = columns ;
      }
   }

   public abstract class DataStoreHelper
   {
      public abstract string DataStoreName { get; }
      public abstract CursorDef[] Cursors { get; }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parameters ) ;
      void readNext( int cursor ) ;
      short getStatus( int cursor ) ;
      void close( int cursor ) ;
   }

   /// <summary>Runs a helper's cursors; each row read goes into that cursor's buffers (element 0
   /// of each value array, then its null flag), and getStatus is 101 when there is no row.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context ;
      readonly DataStoreHelper helper ;
      readonly Object[][] buffers ;
      readonly List<object[]>[] rows ;
      readonly int[] position ;

      public DataStoreProvider( IGxContext context, DataStoreHelper helper, Object[][] buffers )
      {
         this.context = context ;
         this.helper = helper ;
         this.buffers = buffers ;
         rows = new List<object[]>[buffers.Length] ;
         position = new int[buffers.Length] ;
      }

      public void execute( int cursor, Object[] parameters )
      {
         CursorDef definition = helper.Cursors[cursor] ;
         rows[cursor] = new List<object[]>( ) ;
         using ( NpgsqlCommand command = new NpgsqlCommand( definition.Sql, context.GetDataStore( helper.DataStoreName ).Connection ) )
         {
            int next = 0 ;
            for ( int i = 0 ; i < definition.Parameters.Length ; i++ )
            {
               bool isNull = ( definition.Parameters[i] == 'n' ) && (bool)parameters[next++] ;
               command.Parameters.AddWithValue( "p" + i, isNull ? DBNull.Value : parameters[next] ) ;
               next++ ;
            }
            using ( NpgsqlDataReader reader = command.ExecuteReader( ) )
            {
               while ( reader.Read( ) )
               {
                  object[] row = new object[reader.FieldCount] ;
                  reader.GetValues( row ) ;
                  rows[cursor].Add( row ) ;
               }
            }
         }
         position[cursor] = -1 ;
         readNext( cursor ) ;
      }

      public void readNext( int cursor )
      {
         position[cursor]++ ;
         if ( getStatus( cursor ) == 101 )
         {
            return ;
         }
         object[] row = rows[cursor][position[cursor]] ;
         string columns = helper.Cursors[cursor].Columns ;
         int next = 0 ;
         for ( int i = 0 ; i < columns.Length ; i++ )
         {
            Array values = (Array)buffers[cursor][next++] ;
            Type type = values.GetType( ).GetElementType( ) ;
            bool isNull = row[i] is DBNull ;
            values.SetValue( isNull ? ( type == typeof( string ) ? "" : Activator.CreateInstance( type ) ) : Convert.ChangeType( row[i], type ), 0 ) ;
            if ( columns[i] == 'n' )
            {
               ( (bool[])buffers[cursor][next++] )[0] = isNull ;
            }
         }
      }

      public short getStatus( int cursor )
      {
         return (short)( ( rows[cursor] != null ) && ( position[cursor] < rows[cursor].Count ) ? 0 : 101 ) ;
      }

      public void close( int cursor )
      {
         rows[cursor] = null ;
      }
   }
}
