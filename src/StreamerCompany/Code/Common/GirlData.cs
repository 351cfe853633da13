/*
 * Keeps the full simulated state of one streamer and the formulas that turn that state into
 * per-second game numbers. Looks and the three skills give attractive_ability. That value, with
 * the program, voice, cloth and shoe matches, gives live_score. live_score and traffic give the
 * per-persona fan increase, which updates the fan counts, and the fan counts in turn drive bad
 * public opinion growth and the random event chance. Most nested data classes hold a girl_data_ref
 * back to the owning GirlData, set in the constructor, and read sibling objects through it, so
 * their update methods depend on the order increase_per_seconds and read_file call them in. The
 * TooltipData subclasses also build paired left and right text columns for tooltips, while
 * read_file and save_to_file move the persistent fields through one IniFile per girl using
 * matching keys.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;

/// <summary>
/// Derives from ActorData, which supplies the name field used to build the localization keys for
/// stage_name and description and to name resources in the nested data.
/// </summary>
public class GirlData : ActorData
{
	public string             stage_name;//艺名
	public string             description;//个性描述
	/// <summary>
	/// Chooses both the save file "ini_&lt;index_id&gt;" under the company folder and the
	/// "Animation/&lt;index_id&gt;" resource folder that read_file loads the portraits from.
	/// </summary>
	public int			index_id; 
	/// <summary>
	/// Per-gift counters that read_file restores from and save_to_file writes to keys "&lt;gift
	/// name&gt;_gain"; get_gift_gain_ref_by_gift_data finds an entry by gift name and
	/// get_gifts_gain_total_value sums value times count over a list like this one.
	/// </summary>
	public List<GiftGain>gift_gain_list = new List<GiftGain>();
	public List<GiftGain>gift_gain_list_in_live_with = new List<GiftGain>();
	public List<RandomEvent>random_events = new List<RandomEvent>();
	/// <summary>
	/// read_file fills this list with plain name, duration and counter records for saved events;
	/// they are not added to random_events here, so live events exist only once other code turns
	/// these records back into RandomEvent objects.
	/// </summary>
	public List<RandomEventFromSave>random_event_names_will_effect= new List<RandomEventFromSave>();

	public SkeletonDataAsset    portrait_skeleton;
	public Sprite               portrait_static;
	public Sprite               portrait_wechat;
	
	/// <summary>
	/// When set, save_to_file stores its time_need as rest_last_time_save; when null, the saved
	/// value is 0.
	/// </summary>
	public RestTimeData			rest_time;
	public Vector2				rest_time_gap_duration;
	/// <summary>
	/// Recomputed on every load as 10800 divided by Globals.game_reality_time_rate, so a rate of 60
	/// gives 180; training_last_time is reset to 0 at the same point.
	/// </summary>
	public float				train_duration;
	public float				training_last_time;
	public UnityEngine.Events.UnityAction wait_train_function;
	public Girl 				girl_ref;
	public int					age;
	public int[]                birthday;
	public int 					menstruation_days;
	public int					try_to_be_good_girl_days;
	/// <summary>
	/// Besides being saved, this flag decides whether read_file recomputes the opinion, facility,
	/// attractiveness, live score and traffic data right after loading.
	/// </summary>
	public bool 				hired;
	public bool 				resign;
	public bool 				resume;

	/// <summary>
	/// Created on demand by read_file or save_to_file with the path "&lt;company
	/// name&gt;/ini_&lt;index_id&gt;"; read_file takes the company name from the player passed in,
	/// save_to_file from Globals.self.
	/// </summary>
	public IniFile				ini_file;

	/// <summary>
	/// Combines looks and the three skills into one attractiveness value and builds its tooltip;
	/// its constructor links LookData and AbilityBaseData back to this object so they can reach the
	/// girl through girl_data_ref.
	/// </summary>
	public class AttractiveAbilityData : TooltipData
	{
		/// <summary>
		/// Set by update_data as look_score plus the art, game and talk totals, for example 45 +
		/// 103 + 60 + 30 = 238; it also feeds the base traffic formula in TrafficOfGirl.
		/// </summary>
		public float attractive_ability;
		public LookData look_data;
		public AbilityBaseData ability_base_data;
		public AbilitySkilledData ability_skilled_data;

		/// <summary>
		/// Stores the trained, permanent part of each skill; calculate_*_total adds the time-based
		/// part from AbilitySkilledData on top of these numbers.
		/// </summary>
		public class AbilityBaseData
		{
			public AttractiveAbilityData attractive_ref;
			public int talk;
			public int game;
			public int art;

			/// <summary>
			/// Adds the program's per-skill gains twice when the program trend is talented, once
			/// when it is accept, and not at all for any other trend; a talk gain of 3 therefore
			/// becomes +6 on a talented program and +3 on an accepted one.
			/// </summary>
			public void add_base_ability( LiveProgramData option_data )
			{
				if( option_data.trend == GirlLiveOptionData.Trend.talented )
				{
					this.talk += 2 * option_data.talk_base_ability_add;
					this.game += 2 * option_data.game_base_ability_add;
					this.art += 2 * option_data.art_base_ability_add;
				}
				else if( option_data.trend == GirlLiveOptionData.Trend.accept )
				{
					this.talk += option_data.talk_base_ability_add;
					this.game += option_data.game_base_ability_add;
					this.art += option_data.art_base_ability_add;
				}
			}

			/// <summary>
			/// Builds three tooltip rows in the order art, game, talk, each showing the total
			/// followed by its base and skilled parts; the right column gets one newline per row so
			/// both columns keep the same number of rows.
			/// </summary>
			public string[] get_data_text()
			{
				string left_text = string.Empty;
				string right_text = string.Empty;

				string[] str_gap = new string[]{ attractive_ref.ability_base_data.art.ToString(), attractive_ref.ability_skilled_data.calculate_art_skilled_add().ToString() };
				left_text += MultiLanguageTable.GetText( "art_ability_in_tooltip", new string[]{ attractive_ref.calculate_art_total().ToString() } ) + MultiLanguageTable.GetText( "attractive_ability_devided", new string[]{ attractive_ref.ability_base_data.art.ToString(), attractive_ref.ability_skilled_data.calculate_art_skilled_add().ToString() } ) + "\n";
				right_text += "\n";

				left_text += MultiLanguageTable.GetText( "game_ability_in_tooltip", new string[]{ attractive_ref.calculate_game_total().ToString() } ) + MultiLanguageTable.GetText( "attractive_ability_devided", new string[]{ attractive_ref.ability_base_data.game.ToString(), attractive_ref.ability_skilled_data.calculate_game_skilled_add().ToString() } ) + "\n";
				right_text += "\n";

				left_text += MultiLanguageTable.GetText( "talk_ability_in_tooltip", new string[]{ attractive_ref.calculate_talk_total().ToString() } ) + MultiLanguageTable.GetText( "attractive_ability_devided", new string[]{ attractive_ref.ability_base_data.talk.ToString(), attractive_ref.ability_skilled_data.calculate_talk_skilled_add().ToString() } ) + "\n";
				right_text += "\n";

				return new string[]{ left_text, right_text };
			}
		}

		/// <summary>
		/// Holds face and body measurements and turns them into look_score; the private effect
		/// fields cache the parts from the last update_data so get_data_text can print them beside
		/// their labels without recomputing.
		/// </summary>
		public class LookData
		{
			public AttractiveAbilityData attractive_ability_data;

			/// <summary>
			/// Written only by update_data; AttractiveAbilityData adds it to attractive_ability and
			/// LiveData uses one third of it as the look part of live_score.
			/// </summary>
			public float	look_score;
			public float	face_score;

			/// <summary>
			/// The natural cup size; get_cup can report a larger size when falsies are installed,
			/// and the look score is computed from get_cup rather than from this field.
			/// </summary>
			public Cup		cup;
			public float	waist;
			public float	weight;
			public float	height;

			private float	face_score_effect;
			private float	cup_effect;
			private float	waist_effect;
			private float	weight_effect;
			private float	height_effcet;
				
			/// <summary>
			/// Lists the look score and every factor with its cached effect, adding to the right
			/// column exactly one newline for every row added on the left so each number lines up
			/// with its label.
			/// </summary>
			public string[] get_data_text()
			{
				string left_text = string.Empty;
				string right_text = string.Empty;

				left_text += "———————————————————\n";
				right_text += "\n";

				left_text += MultiLanguageTable.GetText( "look_score_in_tooltip", new string[]{ look_score.ToString( "F0" ) } ) + "\n\n";
				right_text += "\n\n";
			
				// Effects are truncated to int and formatted with "+#;-#;0", so 12.8 prints as
				// +12, -5.2 as -5 and zero as 0.
				right_text += ( (int)face_score_effect ).ToString( "+#;-#;0" ) + "\n";
				// The face total shown here is the same sum of face_score, facility bonus and room
				// furniture bonus that update_data divides by 4.
				left_text += MultiLanguageTable.GetText( "face_score_total_in_tooltip", new string[]{ ( face_score + attractive_ability_data.girl_data_ref.facilities_tooltip_data.face_score_add + attractive_ability_data.girl_data_ref.room_data_ref.get_face_score_add_furniture_total() ).ToString( "F0" ) } ) + "\n";
				// The facility and furniture rows appear only when their bonus is non-zero, and
				// each adds a blank right-column row to keep the alignment.
				if( attractive_ability_data.girl_data_ref.facilities_tooltip_data.face_score_add != 0 )
				{
					right_text += "\n";
					left_text += "     ";
					left_text += MultiLanguageTable.GetText( "face_score_add_by_facility", new string[]{ attractive_ability_data.girl_data_ref.facilities_tooltip_data.face_score_add.ToString( "+#;-#;0" ) }  ) + "\n";
				}
				if( attractive_ability_data.girl_data_ref.room_data_ref.get_face_score_add_furniture_total() != 0 )
				{
					right_text += "\n";
					left_text += "     ";
					left_text += MultiLanguageTable.GetText( "face_score_add_by_room_furniture", new string[]{ attractive_ability_data.girl_data_ref.room_data_ref.get_face_score_add_furniture_total().ToString( "+#;-#;0" ) } ) + "\n";
				}

				// The cup rows appear only when Globals.steam_launch is set; otherwise the cup
				// still counts in update_data but gets no row.
				if( Globals.steam_launch )
				{
					// get_cup differs from cup when falsies are installed, and then the row shows
					// the raised size and the natural size together.
					if( attractive_ability_data.girl_data_ref.get_cup() != cup )
					{
						left_text += MultiLanguageTable.GetText( "cup_has_up_in_tooltip", new string[]{ attractive_ability_data.girl_data_ref.get_cup().ToString(), cup.ToString() } ) + "\n";
						right_text += ( (int)cup_effect ).ToString("+#;-#;0") + "\n";
					}
					else
					{
						left_text += MultiLanguageTable.GetText( "cup_has_not_up_in_tooltip", new string[]{ cup.ToString() } ) + "\n";
						right_text += ( (int)cup_effect ).ToString("+#;-#;0") + "\n";
					}
					// The description key is built from the effective cup, for example a natural B
					// with falsies looks up "D_cup_effect_desc".
					string desc = MultiLanguageTable.GetText( attractive_ability_data.girl_data_ref.get_cup().ToString() + "_cup_effect_desc", null );
					left_text += "\u3000\u3000\u3000" + desc + "\n";
					// Counts the line breaks inside the description by comparing its length with
					// and without them, then adds that many blank right-column rows, so a
					// description spanning three lines still leaves the columns aligned.
					string desc_no_newline = desc.Replace( "\n" , string.Empty );
					for( int i = 0; i < ( desc.Length - desc_no_newline.Length ); ++i )
					{
						right_text += "\n";
					}
					right_text += "\n";
				}

				left_text += MultiLanguageTable.GetText( "waist_in_tooltip", new string[]{ waist.ToString( "F0" ) } ) + "\n";
				right_text += ( (int)waist_effect ).ToString( "+#;-#;0" ) + "\n";

				left_text += MultiLanguageTable.GetText( "weight_in_tooltip", new string[]{ weight.ToString( "F0" ) } ) + "\n";
				right_text += ( (int)weight_effect ).ToString( "+#;-#;0" ) + "\n";

				// The current shoes may add height; when they do, the row shows the raised height,
				// the natural height and the added amount, otherwise only the natural height.
				if( attractive_ability_data.girl_data_ref.shoes_datas.get_current_option_data().height_add != 0 )
				{
					left_text += MultiLanguageTable.GetText( "height_has_up_in_tooltip", new string[]{ ( height + attractive_ability_data.girl_data_ref.shoes_datas.get_current_option_data().height_add ).ToString( "F0" ), height.ToString( "F0" ), attractive_ability_data.girl_data_ref.shoes_datas.get_current_option_data().height_add.ToString( "F0" ) } ) + "\n";
					right_text += ( (int)height_effcet ).ToString("+#;-#;0") + "\n";
				}
				else
				{
					left_text += MultiLanguageTable.GetText( "height_has_not_up_in_tooltip", new string[]{ height.ToString( "F0" ) } ) + "\n";
					right_text += ( (int)height_effcet ).ToString("+#;-#;0") + "\n";
				}

				return new string[]{ left_text, right_text };
			}

			/// <summary>
			/// Rebuilds look_score from scratch as the sum of five effects; with face 80 and no
			/// bonuses, cup C, waist 60, weight 100 and height 160 with 5 from shoes, the parts are
			/// 20 + 10 + 5 + 10 + 0 = 45.
			/// </summary>
			public void update_data()
			{
				float temp_look_score = 0;

				// Face and its facility and furniture bonuses count for one quarter, so a face
				// total of 80 adds 20 and a bonus of 8 adds 2 more.
				this.face_score_effect = ( this.face_score + attractive_ability_data.girl_data_ref.facilities_tooltip_data.face_score_add + attractive_ability_data.girl_data_ref.room_data_ref.get_face_score_add_furniture_total() ) / 4;
				temp_look_score += this.face_score_effect;

				// Uses the effective cup's enum index: A (0) gives -10, B gives 0, D gives +20;
				// installed falsies raise the index by two and so add 20.
				this.cup_effect = ((int)attractive_ability_data.girl_data_ref.get_cup() - 1) * 10;
				temp_look_score += this.cup_effect;

				// A waist of 65 is neutral: 60 adds 5, 70 subtracts 5.
				this.waist_effect = 65 - this.waist;
				temp_look_score += this.waist_effect;

				// A weight of 110 is neutral: 100 adds 10, 120 subtracts 10.
				this.weight_effect = 110 - this.weight;
				temp_look_score += this.weight_effect;

				// Height including the current shoes' height_add is compared with 165 and doubled:
				// 170 with no shoes adds 10, 160 with 5 from shoes adds 0.
				this.height_effcet = ( this.height + attractive_ability_data.girl_data_ref.shoes_datas.get_current_option_data().height_add - 165 ) * 2;
				temp_look_score += this.height_effcet;

				// Replaces the previous score rather than adding to it, so calling update_data
				// repeatedly is stable.
				this.look_score = temp_look_score;
			}
            /// <summary>
            /// Only tells whether a proposed change is allowed and never changes waist. An increase
            /// that would pass 75 or a decrease that would fall below 55 is refused with a short
            /// tip; a zero change always passes, and an increase is not checked against the lower
            /// limit. Waist 70 with +6 is refused, with +5 allowed.
            /// </summary>
            public bool try_change_waist( float waist_add )
			{
				if( waist_add > 0 && ( this.waist + waist_add ) > 75 )
				{
					Globals.tipDisplay.Msg( "waist_too_big", 0.25f ); 
					return false;
				}
				else if( waist_add < 0 && ( this.waist + waist_add ) < 55 )
				{
					Globals.tipDisplay.Msg( "waist_too_small", 0.25f );
					return false;
				}
				else
				{
					return true;
				}
			}

			/// <summary>
			/// Same check for weight with limits 80 and 140; weight 85 with -6 would reach 79 and
			/// is refused, with -5 it is allowed.
			/// </summary>
			public bool try_change_weight( float weight_add )
			{
				if( weight_add > 0 && ( this.weight + weight_add ) > 140 )
				{
					Globals.tipDisplay.Msg( "weight_too_big", 0.25f ); 
					return false;
				}
				else if( weight_add < 0 && ( this.weight + weight_add ) < 80 )
				{
					Globals.tipDisplay.Msg( "weight_too_small", 0.25f );
					return false;
				}
				else
				{
					return true;
				}
			}

			/// <summary>
			/// Same limits as the one-argument version, but a refusal opens
			/// BigCommonWnd.open_thank_boss_UI with the given icon and the girl's static portrait
			/// instead of a short tip; the first button key is refuse_snack when the value would
			/// grow too large and refuse_fitness when it would shrink too far.
			/// </summary>
			public bool try_change_waist( float waist_add, Sprite icon )
			{
				if( waist_add > 0 && ( this.waist + waist_add ) > 75 )
				{
					var func1 = String.Empty;
					var key1   = "refuse_snack";
					var key2   = "so_ok";
					var msg   = "waist_too_big";
					var img   = attractive_ability_data.girl_data_ref.portrait_static;
					BigCommonWnd.open_thank_boss_UI( key1, func1, key2, msg, icon, img );
					return false;
				}
				else if( waist_add < 0 && ( this.waist + waist_add ) < 55 )
				{
					var func1 = String.Empty;
					var key1   = "refuse_fitness";
					var key2   = "so_ok";
					var msg   = "waist_too_small";
					var img   = attractive_ability_data.girl_data_ref.portrait_static;
					BigCommonWnd.open_thank_boss_UI( key1, func1, key2, msg, icon, img );
					return false;
				}
				else
				{
					return true;
				}
			}

			/// <summary>
			/// Weight counterpart of the icon overload, using the 80 to 140 range and the same
			/// snack or fitness keys.
			/// </summary>
			public bool try_change_weight( float weight_add, Sprite icon )
			{
				if( weight_add > 0 && ( this.weight + weight_add ) > 140 )
				{
					var func1 = String.Empty;
					var key1   = "refuse_snack";
					var key2   = "so_ok";
					var msg   = "weight_too_big";
					var img   = attractive_ability_data.girl_data_ref.portrait_static;
					BigCommonWnd.open_thank_boss_UI( key1, func1, key2, msg, icon, img );
					return false;
				}
				else if( weight_add < 0 && ( this.weight + weight_add ) < 80 )
				{
					var func1 = String.Empty;
					var key1   = "refuse_fitness";
					var key2   = "so_ok";
					var msg   = "weight_too_small";
					var img   = attractive_ability_data.girl_data_ref.portrait_static;
					BigCommonWnd.open_thank_boss_UI( key1, func1, key2, msg, icon, img );
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Creates the three parts and links the two that need to reach back to this object;
		/// ability_skilled_data needs no link because its formulas use only its own durations.
		/// girl_data_ref itself is set afterwards by the GirlData constructor.
		/// </summary>
		public AttractiveAbilityData()
		{
			look_data = new LookData();
			look_data.attractive_ability_data = this;

			ability_base_data = new AbilityBaseData();
			ability_base_data.attractive_ref = this;

			ability_skilled_data = new AbilitySkilledData();
		}

		/// <summary>
		/// Builds the attractiveness tooltip: a header row and a summary, then the base ability
		/// rows and the look rows, each part returning a left and right column that are appended in
		/// step.
		/// </summary>
		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			left_text += MultiLanguageTable.GetText( "attractive_ability_in_tooltip", new string[]{ attractive_ability.ToString( "F0" ) } ) + "\n\n";

			// The summary uses the same totals and the cached look_score, so it shows the state
			// from the last update_data rather than recomputing the look part.
			right_text += MultiLanguageTable.GetText( "attractive_ability_part", new string[]{ calculate_art_total().ToString(), calculate_game_total().ToString(), calculate_talk_total().ToString(), look_data.look_score.ToString( "F0" ) } ) + "\n\n";

			string[] data = ability_base_data.get_data_text();
			left_text += data[0];
			right_text += data[1];

			data = look_data.get_data_text();
			left_text += data[0];
			right_text += data[1];
			
			// Every row ends in a newline, so the last character is removed from both columns
			// before they are split into left_texts and right_texts.
			left_text = left_text.Substring( 0, ( left_text.Length - 1 ) );
			right_text = right_text.Substring( 0, ( right_text.Length - 1 ) );
			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		/// <summary>
		/// Base art plus the skilled bonus, for example 40 base with 1000 units of art duration
		/// gives 40 + 63 = 103; game and talk follow the same pattern.
		/// </summary>
		public int calculate_art_total()
		{
			return this.ability_base_data.art + this.ability_skilled_data.calculate_art_skilled_add();
		}
		
		public int calculate_game_total()
		{
			return this.ability_base_data.game + this.ability_skilled_data.calculate_game_skilled_add();
		}
		
		public int calculate_talk_total()
		{
			return this.ability_base_data.talk + this.ability_skilled_data.calculate_talk_skilled_add();
		}

		/// <summary>
		/// Looks are updated first because attractive_ability reads the look_score just computed.
		/// </summary>
		public override void update_data()
		{
			this.look_data.update_data();
			this.attractive_ability = this.look_data.look_score + this.calculate_art_total() + this.calculate_game_total() + this.calculate_talk_total();
		}

		/// <summary>
		/// One quarter of the game total, so a total of 120 gives 30; LiveData multiplies these
		/// quarter values by weights that depend on the current program.
		/// </summary>
		public float live_score_effect_game()
		{
			return ( (float)this.calculate_game_total() ) * 0.25f;
		}

		public float live_score_effect_art()
		{
			return ( (float)this.calculate_art_total() ) * 0.25f;
		}	

		public float live_score_effect_talk()
		{
			return ( (float)this.calculate_talk_total() ) * 0.25f;
		}	
	}
	/// <summary>
	/// Holds the accumulated duration for each skill and turns it into a bonus that grows ever more
	/// slowly; the durations are saved as art_duration, game_duration and talk_duration.
	/// </summary>
	public class AbilitySkilledData
	{
		public float	valid_duration_talk;
		public float	valid_duration_game;
		public float	valid_duration_art;

		/// <summary>
		/// Computes 300 * (2/3 - 1/(0.0007 * d + 1.5)) in double precision and truncates toward
		/// zero: d = 0 gives 0, d = 1000 gives 300 * (0.6667 - 0.4545) = 63, and the bonus stays
		/// below 200 however large d grows.
		/// </summary>
		public int calculate_talk_skilled_add()
		{
			return (int)( 300 * ( -1 * ( 1 / ( 0.0007 * this.valid_duration_talk + 1.5 ) ) + ( 2 / 3d ) ) );
		}

		/// <summary>
		/// Same curve as the talk bonus, fed by valid_duration_game.
		/// </summary>
		public int calculate_game_skilled_add()
		{
			return (int)( 300 * ( -1 * ( 1 / ( 0.0007 * this.valid_duration_game + 1.5 ) ) + ( 2 / 3d ) ) );
		}

		/// <summary>
		/// Same curve again, fed by valid_duration_art.
		/// </summary>
		public int calculate_art_skilled_add()
		{
			return (int)( 300 * ( -1 * ( 1 / ( 0.0007 * this.valid_duration_art + 1.5 ) ) + ( 2 / 3d ) ) );
		}
	}

	/// <summary>
	/// Holds one option object for each non-negative member of the Style enum, created through
	/// reflection, plus the selected member in current. Lookups by style cast the enum value to int
	/// and use it as a list index, so they rely on the enum's non-negative values running 0, 1, 2
	/// and so on with no gaps.
	/// </summary>
	public class GirlLiveOptionList<Style, OptionDataType>
	{
		/// <summary>
		/// Starts as the first value returned by Enum.GetValues and is changed through set_current
		/// or directly by read_file.
		/// </summary>
		public Style				current;
		public List<OptionDataType> options = new List<OptionDataType>();

		/// <summary>
		/// OptionDataType must have a public constructor taking a single Style argument;
		/// GetConstructor returns null otherwise and the invoke fails. Members with negative values
		/// get no option object and so cannot be looked up by style.
		/// </summary>
		public GirlLiveOptionList()
		{
			Type[] signature = new Type[]{ typeof( OptionDataType ) };

			foreach( Style style in Enum.GetValues( typeof( Style ) ) )
			{
				if( Convert.ToInt32( style ) >= 0 )
				{
					object[] args = { style };
					OptionDataType option_data = this.GetObject( signature, args );
					this.options.Add( option_data );
				}
			}

			this.current = (Style)( Enum.GetValues( typeof( Style ) ).GetValue( 0 ) );
		}

		/// <summary>
		/// Looks up the Style-taking constructor of OptionDataType and invokes it with args, whose
		/// only element is the style being added.
		/// </summary>
		protected OptionDataType GetObject( Type[] signature, object[] args)
		{
			var ctor = typeof( OptionDataType ).GetConstructor( new Type[]{ typeof( Style ) } );
			return (OptionDataType)ctor.Invoke(args);
		}

		public void set_current( Style s )
		{
			this.current = s;
		}

		public int get_count()
		{
			return this.options.Count;
		}

		/// <summary>
		/// Indexes options with the int value of current, so a current whose value is 2 returns the
		/// third option created.
		/// </summary>
		public OptionDataType get_current_option_data()
		{
			return this.options[ Convert.ToInt32( this.current ) ];
		}

		public OptionDataType get_option_data_by_style( Style s )
		{
			return this.options[ Convert.ToInt32( s ) ];
		}

		/// <summary>
		/// Purely positional access; install_self_facility relies on two lists of the same enum
		/// sharing positions for the same facility.
		/// </summary>
		public OptionDataType get_option_data_by_idx( int idx )
		{
			return this.options[ idx ];
		}

		/// <summary>
		/// Maps a list position back to an enum member through Enum.GetValues, the reverse of
		/// get_option_data_by_idx when all values are non-negative.
		/// </summary>
		public Style get_option_style_by_idx( int idx )
		{
			return (Style)( Enum.GetValues( typeof( Style ) ).GetValue( idx ) );
		}

		/// <summary>
		/// Returns the first option in list order whose level is 0, or null when every option has a
		/// level; each option must be a GirlLiveOptionData, because the cast result is used without
		/// a null check.
		/// </summary>
		public GirlLiveOptionData get_next_untrained_option_data()
		{
			foreach( var op in this.options )
			{
				GirlLiveOptionData temp = op as GirlLiveOptionData;
				if( temp.level == 0 )
				{
					return temp;
				}
			}

			return null;
		}

		/// <summary>
		/// Uses List.Contains, which compares with the option type's Equals.
		/// </summary>
		public bool is_data_contained( OptionDataType data )
		{
			return this.options.Contains( data );
		}
	}

	/// <summary>
	/// For each index, raises the room's facility to the girl's own level when hers is higher and
	/// refreshes that facility's name, description and icon; room facilities are never lowered, and
	/// nothing happens when the girl has no room. Both lists come from the FacilityData.Facility
	/// enum, so equal indexes mean the same facility.
	/// </summary>
	public void install_self_facility()
	{
		if( room_data_ref != null )
		{
			for( int i = 0; i < this.self_facilities.get_count(); i++ )
			{
				if( this.room_data_ref.facilities.get_option_data_by_idx( i ).level < this.self_facilities.get_option_data_by_idx( i ).level )
				{
					this.room_data_ref.facilities.get_option_data_by_idx( i ).level = this.self_facilities.get_option_data_by_idx( i ).level;
					this.room_data_ref.facilities.get_option_data_by_idx( i ).update_name_desc_icon();
				}
			}
		}
	}

	/// <summary>
	/// Result of pairing a voice and a cloth with a program: score is the sum of the two Match
	/// values, each from -1 to 2, and the integer value of the program's trend; the four getters
	/// map that score to localization keys or a Match using the same bands.
	/// </summary>
	public class EvaluatedResult
	{
		public GirlData girl;
		public GirlData.Match voice_x_program;
		public GirlData.Match clothes_x_program;
		public GirlLiveOptionData.Trend trend;

		/// <summary>
		/// Bands are 7 for perfect, 4 to 6 for good, 2 to 3 for normal and everything below 2,
		/// negatives included, for bad; since the two matches add at most 4, a 7 needs a trend
		/// value of at least 3.
		/// </summary>
		public int score;

		public EvaluatedResult()
		{
		}

		public string get_result_str()
		{
			if( this.score == 7 )//7
			{
				return "perfect_arrange";
			}
			else if( this.score >= 4 )//4,5,6
			{
				return "good_arrange";
			}
			else if( this.score >= 2 )//2,3
			{
				return "normal_arrange";
			}
			else//0,1
			{
				return "bad_arrange";
			}
		}

		/// <summary>
		/// Rolls how many of one gift a live session earns. The solo path scales with live_score;
		/// the paired path, used when another girl is live with this one, ignores live_score and
		/// scales with the talk program's level and trend. UnityEngine.Random.Range with ints
		/// excludes its upper bound.
		/// </summary>
		public int get_gift_gain_count( GiftData gift_data )
		{
			int gift_gain = 0;
			
			if ( girl.girl_ref.another_girl_live_with == null )
			{
				// The solo path reads the live_score last computed by LiveData.update_data.
				float live_score = this.girl.live_data.live_score;
				
				// Big gifts: each tier rolls its own chance, so missing the top tier's roll can
				// still pay at a lower tier. At live_score 350 the first check needs a roll below
				// 70 + 35 = 105, so it always passes and pays 1 or 2.
				if ( gift_data.is_big_gift )
				{
					if ( ( live_score > 300 ) && ( UnityEngine.Random.Range( 0, 100 ) < 70 + live_score / 10 ) )//大礼物perfect
					{
						gift_gain = UnityEngine.Random.Range( 1, 3 );
					}
					else if ( ( live_score >= 200 ) && ( UnityEngine.Random.Range( 0, 100 ) < 65 + live_score / 10 ) )//大礼物good
					{
						gift_gain = 1;
					}
					else if ( ( live_score >= 100 ) && ( UnityEngine.Random.Range( 0, 100 ) < 25 + live_score / 10 ) )//大礼物normal
					{
						gift_gain = 1;
					}
					else
					{
						gift_gain = 0;
					}
				}
				else //小礼物
				{	
					// Small gifts above 300 pay without a roll. The int cast applies before the
					// division, so 350 gives 350 / 25 = 14 and Range(1, 18) pays 1 to 17.
					if ( live_score > 300 )//小礼物perfect
					{
						gift_gain = UnityEngine.Random.Range( 1, 4 + (int)live_score / 25 );
					}
					else if ( ( live_score >= 200 ) && ( UnityEngine.Random.Range( 0, 100 ) < 80 + live_score / 10 ) )//小礼物good
					{
						gift_gain = UnityEngine.Random.Range( 1, 2 + (int)live_score / 25 );
					}
					else if ( ( live_score >= 100 ) && ( UnityEngine.Random.Range( 0, 100 ) < 60 + live_score / 10 ) )//小礼物normal
					{
						// From 100 to 199 after a successful roll: 120 gives Range(1, 4), paying 1
						// to 3; the 50 to 99 tier below starts at 0, so 60 gives Range(0, 2),
						// paying 0 or 1.
						gift_gain = UnityEngine.Random.Range( 1, (int)live_score / 25 );
					}
					else if ( ( live_score >= 50 ) && ( UnityEngine.Random.Range( 0, 100 ) < 40 + live_score / 10 ) )//小礼物normal
					{
						gift_gain = UnityEngine.Random.Range( 0, (int)live_score / 25 );
					}
					else if ( UnityEngine.Random.Range( 0, 100 ) < 20 + live_score / 10 )//小礼物bad
					{
						// Last chance for any score, including below 50: a roll under 20 +
						// live_score / 10 pays exactly 1; otherwise gift_gain stays 0.
						gift_gain = 1;
					}		
				}	
			}
			else//别人来开组合直播间，好好打赏奥利给醒吧～
			{
				// Level and trend come from the talk program's option, not from the program
				// currently selected.
				int talk_level = this.girl.live_programs.get_option_data_by_style( LiveProgramData.LiveProgram.talk ).level;
				GirlLiveOptionData.Trend talk_trend = this.girl.live_programs.get_option_data_by_style( LiveProgramData.LiveProgram.talk ).trend;
				
				// Big gifts by talk level: 5 gives 15 to 19, 4 gives 10 to 14, 3 gives 5 to 14, 2
				// gives 5 to 9, any other level 1 to 9.
				if ( gift_data.is_big_gift ) 
				{
					if( talk_level == 5 )
						gift_gain = UnityEngine.Random.Range( 15, 20 );
					else if( talk_level == 4 )
						gift_gain = UnityEngine.Random.Range( 10, 15 );
					else if( talk_level == 3 )
						gift_gain = UnityEngine.Random.Range( 5, 15 );
					else if( talk_level == 2 )
						gift_gain = UnityEngine.Random.Range( 5, 10 );
					else
						gift_gain = UnityEngine.Random.Range( 1, 10 );

					// Adds (trend value - 1) times 0 to 2, so a trend worth 1 adds nothing, one
					// worth 2 adds up to 2, and one worth 0 can take up to 2 away.
					gift_gain += ( (int)talk_trend - 1 ) * UnityEngine.Random.Range( 0, 3 );
				}
				else  //小礼物
				{
					// Small gifts start at 10 and the upper bound rises with talk level, from 10
					// to 59 below level 2 up to 10 to 99 at level 5.
					if( talk_level == 5 )
						gift_gain = UnityEngine.Random.Range( 10, 100 );
					else if( talk_level == 4 )
						gift_gain = UnityEngine.Random.Range( 10, 90 );
					else if( talk_level == 3 )
						gift_gain = UnityEngine.Random.Range( 10, 80 );
					else if( talk_level == 2 )
						gift_gain = UnityEngine.Random.Range( 10, 70 );
					else
						gift_gain = UnityEngine.Random.Range( 10, 60 );

					// Same trend adjustment as for big gifts, but with a multiplier of 0 to 9.
					gift_gain += ( (int)talk_trend - 1 ) * UnityEngine.Random.Range( 0, 10 );
				}
			}

			return gift_gain;
		}

		/// <summary>
		/// Same bands as get_result_str, mapped to report keys.
		/// </summary>
		public string get_result_report_str()
		{
			if( this.score == 7 )//7
			{
				return "perfect_report_arrange";
			}
			else if( this.score >= 4 )//4,5,6
			{
				return "good_report_arrange";
			}
			else if( this.score >= 2 )//2,3
			{
				return "normal_report_arrange";
			}
			else//0,1
			{
				return "bad_report_arrange";
			}
		}

		/// <summary>
		/// Same bands mapped to Match values, so a score of 5 returns good.
		/// </summary>
		public GirlData.Match get_result_match()
		{
			if( this.score == 7 )//7
			{
				return GirlData.Match.perfect;
			}
			else if( this.score >= 4 )//4,5,6
			{
				return GirlData.Match.good;
			}
			else if( this.score >= 2 )//2,3
			{
				return GirlData.Match.normal;
			}
			else//0,1
			{
				return GirlData.Match.bad;
			}
		}

		/// <summary>
		/// Same bands mapped to prediction keys.
		/// </summary>
		public string get_result_predict()
		{
			if( this.score == 7 )//7
			{
				return "perfect_arrange_predict";
			}
			else if( this.score >= 4 )//4,5,6
			{
				return "good_arrange_predict";
			}
			else if( this.score >= 2 )//2,3
			{
				return "normal_arrange_predict";
			}
			else//0,1
			{
				return "bad_arrange_predict";
			}
		}
	}

	/// <summary>
	/// Filled by evaluate_arrange when called without a result; LiveData.update_data and the voice
	/// and cloth match text methods read its matches, so evaluate_arrange has to run again after
	/// any change of voice, cloth or program.
	/// </summary>
	public EvaluatedResult arrange_result = new EvaluatedResult();

	/// <summary>
	/// Splits viewer traffic into three TrafficData pools: a base pool rebuilt from fans and
	/// attractiveness, a platform pool filled from the signed platform, and a pool from other
	/// sources that shrinks every second and grows through increase_external_traffic.
	/// </summary>
	public class TrafficOfGirl : TooltipData
	{
		/// <summary>
		/// Counts calls to update_base_traffic and is never reset, so only the first five calls
		/// after construction skip the base rebuild.
		/// </summary>
		private int				base_traffic_update_counter;

		public TrafficData		base_traffic;
		public TrafficData		external_traffic_by_platform;
		public TrafficData		external_traffic_by_others;

		public TrafficOfGirl()
		{
			this.base_traffic = new TrafficData();
			this.external_traffic_by_platform = new TrafficData();
			this.external_traffic_by_others = new TrafficData();
		}

		/// <summary>
		/// Traffic is shown in units of 10000 with two decimals, so 123456 prints as 12.35; a
		/// persona row appears only when that persona's traffic is above 100.
		/// </summary>
		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			left_text += MultiLanguageTable.GetText( "traffic_in_tooltip", new string[]{ ( this.get_total_traffic() / 10000 ).ToString( "F2" ) } ) + "\n\n";

			right_text += "\n\n";

			left_text += MultiLanguageTable.GetText( "base_traffic_in_tooltip", new string[]{ ( this.base_traffic.get_total_traffic() / 10000 ).ToString( "F2" ) } ) + "\n";
			right_text += "\n";

			left_text += MultiLanguageTable.GetText( "base_traffic_desc_in_tooltip", null ) + "\n";
			right_text += "\n";

			foreach( var persona in this.base_traffic.persona_traffic_table.Keys )
			{
				if( this.base_traffic.get_persona_traffic( persona ) > 100 )
				{
					left_text += MultiLanguageTable.GetText( "persona_traffic_in_tooltip", new string[]{ MultiLanguageTable.GetText( persona.ToString(), null ) } ) + "\n";
					right_text += "+" + ( this.base_traffic.get_persona_traffic( persona ) / 10000 ).ToString( "F2" ) + "W\n";
				}
			}

			left_text += "\n";
			right_text += "\n";

			left_text += MultiLanguageTable.GetText( "external_traffic_in_tooltip", new string[]{ ( this.get_external_traffic() / 10000 ).ToString( "F2" ) } ) + "\n";
			right_text += "\n";
			left_text += MultiLanguageTable.GetText( "external_traffic_desc_in_tooltip", null ) + "\n";
			right_text += "\n";

			if( Globals.self.platform_signed != null )
			{
				float platform_traffic = Globals.self.platform_signed.get_current_traffic();

				left_text += MultiLanguageTable.GetText( "platform_traffic_transform_in_tooltip", new string[]{ ( platform_traffic / 10000 ).ToString( "F2" ) } ) + "\n";
				right_text += "\n";
			}
			else
			{
				left_text += MultiLanguageTable.GetText( "no_platform_yet", null ) + "\n";
				right_text += "\n";
			}
			
			// The external rows add the platform and other-source traffic of each persona,
			// iterating the platform table's keys, so a persona found only in the other-source
			// table gets no row.
			foreach( var persona in this.external_traffic_by_platform.persona_traffic_table.Keys )
			{
				float persona_traffic = this.external_traffic_by_platform.get_persona_traffic( persona ) + this.external_traffic_by_others.get_persona_traffic( persona );
				if( persona_traffic > 100 )
				{
					left_text += MultiLanguageTable.GetText( "persona_traffic_in_tooltip", new string[]{ MultiLanguageTable.GetText( persona.ToString(), null ) } ) + "\n";
					right_text += "+" + ( persona_traffic / 10000 ).ToString( "F2" ) + "W\n";
				}
			}

			// Each row ends in a newline, so the last character is removed from both columns
			// before splitting.
			left_text = left_text.Substring( 0, ( left_text.Length - 1 ) );
			right_text = right_text.Substring( 0, ( right_text.Length - 1 ) );
			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		public override void update_data()
		{

		}

		/// <summary>
		/// Runs once per game second from increase_per_seconds and once more in read_file for hired
		/// girls; base traffic is updated before external traffic.
		/// </summary>
		public void update_data_per_second()
		{
			this.update_base_traffic();
			this.update_external_traffic();
		}

		/// <summary>
		/// From the sixth call on, rebuilds each fan persona's base traffic from its fan count and
		/// a share of attractiveness, multiplied by a random 75 to 150.
		/// </summary>
		public void update_base_traffic()
		{
			this.base_traffic_update_counter++;
			if( this.base_traffic_update_counter > 5 )
			{
				foreach( PersonaType persona_type in this.girl_data_ref.fans_data.fans_list.Keys )
				{
					// Fans in thousands, truncated: 20500 fans give 20.
					int fans     = (int)( this.girl_data_ref.fans_data.fans_list[ persona_type ] / 1000 );
					// Attractiveness divided by three times the number of base personas, so 180
					// with six personas gives 10.
					int score    = (int)( this.girl_data_ref.attractive_ability_data.attractive_ability / ( this.base_traffic.persona_traffic_table.Count * 3 ) );
					// With 20 and 10 from above, the value is 30 times 75 to 150, so 2250 to 4500.
					int add_base = ( fans + score ) * UnityEngine.Random.Range( 75, 151 );

					this.base_traffic.change_persona_traffic_to( persona_type, add_base );
				}
			}
		}

		/// <summary>
		/// The platform pool is filled only while a platform is signed, and only for the personas
		/// the current program attracts; the other-source pool shrinks for every persona in the
		/// fans increase list.
		/// </summary>
		public void update_external_traffic()
		{
			if( Globals.self.platform_signed != null )
			{
				foreach( PersonaType persona_type in this.girl_data_ref.get_current_program().attractive_persona_types )
				{
					this.external_traffic_by_platform.change_persona_traffic_to( persona_type, Globals.self.platform_signed.get_persona_traffic_distribution_to_each_girl( persona_type ) );
				}
			}

			foreach( PersonaType persona_type in this.girl_data_ref.fans_increase_data.fans_increase_list.Keys )
			{
				// Removes 0.9 to 1.1 percent of the current value plus 100 to 300 each call, so a
				// pool of 10000 loses about 190 to 410 per second.
				float add = UnityEngine.Random.Range( 0.009f, 0.011f ) * this.external_traffic_by_others.get_persona_traffic( persona_type ) + UnityEngine.Random.Range( 100, 301 );
				this.external_traffic_by_others.change_persona_traffic_delta( persona_type, -add );
			}
		}

		/// <summary>
		/// Adds num times each persona's base traffic to the other-source pool and returns the
		/// total added, for example num 0.1 with base 5000 adds 500; the keys are copied first so
		/// the pool can be updated while walking them.
		/// </summary>
		public float increase_external_traffic( float num )
		{
			float total = 0;

			List<PersonaType> keys = new List<PersonaType>();
			foreach( var key in this.external_traffic_by_others.persona_traffic_table.Keys )//key is persona_type
			{
				keys.Add( key );
			}

			foreach( PersonaType persona_type in keys )
			{
				float add = 0;
				// Reads the base table with the indexer, so every persona in the other-source
				// table must also exist in the base table.
				add = num * ( this.base_traffic.persona_traffic_table[ persona_type ] );
				total += add;
				this.external_traffic_by_others.change_persona_traffic_delta( persona_type, add );
			}

			return total;
		}

		/// <summary>
		/// Sum of all three pools; get_external_traffic below leaves out the base pool.
		/// </summary>
		public float get_total_traffic()
		{
			float traffic = this.base_traffic.get_total_traffic() + this.external_traffic_by_platform.get_total_traffic() + this.external_traffic_by_others.get_total_traffic();
			return traffic;
		}

		public float get_external_traffic()
		{
			float traffic = this.external_traffic_by_platform.get_total_traffic() + this.external_traffic_by_others.get_total_traffic();
			return traffic;
		}

		/// <summary>
		/// Uses the indexer on all three tables, so a persona missing from any pool throws
		/// KeyNotFoundException.
		/// </summary>
		public float get_traffic_to_persona( PersonaType persona_type )
		{
			float traffic = 0;

			traffic += this.base_traffic.persona_traffic_table[ persona_type ];
			traffic += this.external_traffic_by_platform.persona_traffic_table[ persona_type ];
			traffic += this.external_traffic_by_others.persona_traffic_table[ persona_type ];

			return traffic;
		}
	}

	public TrafficOfGirl	traffic_data;

	/// <summary>
	/// Tracks the bad public opinion index: each second it rises by the program, voice and cloth
	/// increases scaled by fan count and falls by decrease, which update_data derives from time,
	/// EQ, managers, the boss ability, events and fan meetings. LiveData scales live_score by 1 -
	/// index/10 and random_event_happen raises event chances with it.
	/// </summary>
	public class BadPublicOpinionData : TooltipData
	{
		/// <summary>
		/// Shown multiplied by 100; bad_public_opinion_decrease_per_second resets it to 0 whenever
		/// it would go below epsilon.
		/// </summary>
		public float     index;
		/// <summary>
		/// Per-second drop as a fraction, the summed percentages from update_data divided by 100.
		/// </summary>
		public float 	 decrease;
		public float 	 decrease_by_time;
		public float 	 decrease_by_EQ;
		public int		 management_count;
		public float	 management_effect;
		public float	 boss_PUA_ability_effect;
		/// <summary>
		/// Recomputed each second in bad_public_opinion_decrease_per_second; create_data_text reads
		/// whatever value that last call left.
		/// </summary>
		public float     increase_ratio_by_fans_count;
		
		public List<BadPublicOpinionDecreaseEffect>bad_public_opinion_Decrease_effects = new List<BadPublicOpinionDecreaseEffect>();

		public BadPublicOpinionData()
		{
			
		}

		/// <summary>
		/// Builds the opinion tooltip: the index, the net change, one row per decreasing factor,
		/// fan count, the three increasing choices and the active decrease effects, with a blank
		/// right row for every left row that has no number.
		/// </summary>
		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			left_text += MultiLanguageTable.GetText( "bad_public_opinion_index_in_tooltip", new string[]{ ( this.index * 100 ).ToString( "F0" ) } ) + "\n";
			right_text += "\n";

			float _decrease = 0;
			_decrease += this.decrease;
			// Net decrease per second: decrease minus the three scaled increases, the same terms
			// the per-second method adds to the index.
			_decrease -= this.girl_data_ref.get_current_program().bad_public_opinion_increase * (1 + this.increase_ratio_by_fans_count);
			_decrease -= this.girl_data_ref.get_current_voice().bad_public_opinion_increase * (1 + this.increase_ratio_by_fans_count);
			_decrease -= this.girl_data_ref.get_current_cloth().bad_public_opinion_increase * (1 + this.increase_ratio_by_fans_count);

			// The format "-#0.#;+#0.#;0" shows positives with a minus and negatives with a plus,
			// so a net 0.05 prints as -5 and a net -0.03 as +3; a negative net, where the index
			// grows, also gets the marker prefix.
			if( _decrease > -Mathf.Epsilon )
			{
				left_text += MultiLanguageTable.GetText( "bad_public_opinion_decrease_in_tooltip", new string[]{ ( _decrease * 100 ).ToString( "-#0.#;+#0.#;0" ) } ) + "\n";
				right_text += "\n";
			}
			else
			{
				left_text += "<红>" + MultiLanguageTable.GetText( "bad_public_opinion_decrease_in_tooltip", new string[]{ ( _decrease * 100 ).ToString( "-#0.#;+#0.#;0" ) } ) + "\n";
				right_text += "\n";
			}

			left_text += MultiLanguageTable.GetText( "bad_public_opinion_decrease_by_time_in_tooltip", null ) + "\n";
			// The factor rows use the same inverted sign format, so decrease_by_time of 1 prints
			// as -1.
			right_text += this.decrease_by_time.ToString( "-#0.#;+#0.#;0" ) + "%/秒\n";

			left_text += MultiLanguageTable.GetText( "EQ_in_tooltip", new string[]{ girl_data_ref.EQ.ToString() } ) + "\n";
			right_text += this.decrease_by_EQ.ToString( "-#0.#;+#0.#;0" ) + "%/秒\n";

			left_text += MultiLanguageTable.GetText( "management_count_in_tooltip", new string[]{ this.management_count.ToString() } ) + "\n";
			right_text += this.management_effect.ToString( "-#0.#;+#0.#;0" ) + "%/秒\n";

			left_text += MultiLanguageTable.GetText( "PUA_decrease_bad_public_opinion_index_in_tooltip", new string[]{ Globals.self.boss_data.PUA.get_current_ability_name() } ) + "\n";
			right_text += this.boss_PUA_ability_effect.ToString( "-#0.#;+#0.#;0" ) + "%/秒\n";

			// Shows the fans meeting row with its remaining time and ratio when an effect is
			// active, otherwise a blank pair so the rows below keep their positions.
			if( this.girl_data_ref.fans_meeting_effect != null )
			{
				left_text += MultiLanguageTable.GetText( "recent_fans_meeting_in_tooltip", new string[]{ this.girl_data_ref.fans_meeting_effect.get_rest_time() } ) + "\n";
				right_text += MultiLanguageTable.GetText( "fans_meeting_dec_ratio", new string[]{ ( this.girl_data_ref.fans_meeting_effect.bad_public_opinion_dec_ratio * 100 ).ToString( "F0" ) } )  + "\n";
			}
			else
			{
				left_text += "\n";
				right_text += "\n";
			}
			
			left_text += "\n";
			right_text += "\n";

			left_text += "<红>" + MultiLanguageTable.GetText( "girl_fans_count", new string[]{ girl_data_ref.fans_data.show_fans_count() } ) + "\n";
			right_text += "\n";
			left_text += "<红>" + MultiLanguageTable.GetText( "LivePrograms_in_bad_opinion_tooltip", new string[]{ MultiLanguageTable.GetText( girl_data_ref.get_current_program().program.ToString(), null ) } ) + "\n";
			right_text += ( this.girl_data_ref.get_current_program().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count ) * ( 100 ) ).ToString( "+#0.#;-#0.#;0" ) + "%/秒\n";

			left_text += "<红>" + MultiLanguageTable.GetText( "Voices_in_bad_opinion_tooltip", new string[]{ MultiLanguageTable.GetText( girl_data_ref.get_current_voice().style.ToString(), null ) } ) + "\n";
			right_text += ( this.girl_data_ref.get_current_voice().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count ) * ( 100 ) ).ToString( "+#0.#;-#0.#;0" ) + "%/秒\n";

			left_text += "<红>" + MultiLanguageTable.GetText( "Clothes_in_bad_opinion_tooltip", new string[]{ MultiLanguageTable.GetText( girl_data_ref.get_current_cloth().style.ToString(), null ) } ) + "\n";
			right_text += ( this.girl_data_ref.get_current_cloth().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count ) * ( 100 ) ).ToString( "+#0.#;-#0.#;0" ) + "%/秒\n";

			// One row per active decrease effect with its event name, remaining time as duration
			// minus counter, and the absolute size of its effect.
			foreach( BadPublicOpinionDecreaseEffect temp in this.bad_public_opinion_Decrease_effects )
			{
				left_text += "<红>" + MultiLanguageTable.GetText( temp.evt.name, null ) + "\u3000";
				left_text += MultiLanguageTable.GetText( "during_time", new string[]{ ( temp.evt.duration - temp.evt.counter ).ToString() } ) + "\n";
				right_text += ( Mathf.Abs( temp.effect ) ).ToString( "+#0.#;-#0.#;0" ) + "\n";
			}
			
			left_text = left_text.Substring( 0, ( left_text.Length - 1 ) );
			right_text = right_text.Substring( 0, ( right_text.Length - 1 ) );
			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		/// <summary>
		/// Sums the decreasing factors in percent and stores them as a fraction in decrease; each
		/// factor is also stored on its own for the tooltip.
		/// </summary>
		public override void update_data()
		{
			float temp_decrease = 0;

			// 心情随着工作时间而慢慢增强，基本可以认为本身属性为增长
			this.decrease_by_time = 1;
			temp_decrease += this.decrease_by_time;

			// EQ不用说，天生有的
			this.decrease_by_EQ = ( this.girl_data_ref.EQ - 80 ) / 10;
			// EQ is an int, so the division truncates toward zero: EQ 95 gives 1, 75 gives 0 and
			// 60 gives -2.
			temp_decrease += this.decrease_by_EQ;

			//	处理子女助理录播间的舆论影响
			this.management_count = this.girl_data_ref.live_room_mgrs.Count;
			// get_bad_public_opinion_index_decrease_by_live_room_mgrs returns a value between -1
			// and 0, so two managers give 1/1.136 - 1 = -0.1197, stored here as +11.97.
			this.management_effect = -this.girl_data_ref.get_bad_public_opinion_index_decrease_by_live_room_mgrs() * 100;
			temp_decrease += this.management_effect;

			// The assignment inside the expression stores the boss ability effect for the tooltip
			// and adds it in one step.
			temp_decrease += this.boss_PUA_ability_effect = Globals.self.boss_data.PUA.get_current_effect_by_type( BossAbilityData.EffectType.decrease_bad_public_opinion_increase );

			foreach( BadPublicOpinionDecreaseEffect temp in this.bad_public_opinion_Decrease_effects )
			{
				temp_decrease += temp.effect;
			}

			if( this.girl_data_ref.fans_meeting_effect != null )
			{
				// The meeting ratio is a fraction, so it is turned into percent to match the other
				// terms.
				temp_decrease += this.girl_data_ref.fans_meeting_effect.bad_public_opinion_dec_ratio * 100;
			}

			// A negative total is clamped to 0, so this method can slow the index but never pushes
			// it upward.
			if( temp_decrease < Mathf.Epsilon )
				temp_decrease = 0;

			// For example time 1, EQ 95 giving 1 and two managers giving 11.97 total 13.97, so
			// decrease becomes 0.1397 per second.
			this.decrease = temp_decrease / 100;
		}

		/// <summary>
		/// Applies one second of change to the index: first the fan-count ratio, then the three
		/// scaled increases, then the stored decrease.
		/// </summary>
		public void bad_public_opinion_decrease_per_second()
		{
			//先算加成
			if( this.girl_data_ref.fans_data.fans_count < 100000 )
			{
				// Below 100000 fans the ratio is fans / 10000 in float math, so 50000 fans give 5.
				this.increase_ratio_by_fans_count = this.girl_data_ref.fans_data.fans_count / 10000;
			}
			else
			{
				// From 100000 fans the ratio follows 16.7 - 100/(fans/10000 + 5): 100000 gives
				// 10.03, 400000 gives 14.48, and it never reaches 16.7.
				this.increase_ratio_by_fans_count = -100 / ( ( this.girl_data_ref.fans_data.fans_count / 10000 ) + 5) + 16.7f;
			}
			// The boss public relations ability scales the ratio.
			this.increase_ratio_by_fans_count *= Globals.self.boss_data.public_relations.get_current_effect_by_type( BossAbilityData.EffectType.decrease_bad_public_opinion_increase_by_fans_count );

			// Each of the program, voice and cloth increases is multiplied by 1 + ratio, so three
			// increases of 0.01 with ratio 5 add 0.18 per second.
			float temp_index_increase = this.girl_data_ref.get_current_program().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count ) + 
				this.girl_data_ref.get_current_voice().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count ) + 
					this.girl_data_ref.get_current_cloth().bad_public_opinion_increase * ( 1 + this.increase_ratio_by_fans_count );
			
			this.index += temp_index_increase;
			this.index -= this.decrease;

			// The index is zeroed when it would go below epsilon and while the assist tutorial has
			// not passed start_up_cash; it has no upper cap here.
			if( this.index < Mathf.Epsilon || Globals.self.assist_idx <= PlayerInfo.AssistTutorial.start_up_cash )
				this.index = 0;
		}
	}

	public BadPublicOpinionData bad_public_opinion_data;

	/// <summary>
	/// Fan counts for the six persona types listed in the constructor, plus their total.
	/// </summary>
	public class FansData : TooltipData
	{
		/// <summary>
		/// Recomputed by fans_data_increase as the sum of the persona counts it visits; read_file
		/// also loads it on its own from the "fans" key.
		/// </summary>
		public float fans_count;
		public Dictionary<PersonaType, float> fans_list = new Dictionary<PersonaType, float>();//key:persona_type, value: count

		public FansData()
		{
			fans_list.Add( PersonaType.pupils, 0 );//key:persona_type, value: count
			fans_list.Add( PersonaType.juniors, 0 );//key:persona_type, value: count
			fans_list.Add( PersonaType.seniors, 0 );//key:persona_type, value: count
			fans_list.Add( PersonaType.college_students, 0 );//key:persona_type, value: count
			fans_list.Add( PersonaType.young_staff, 0 );//key:persona_type, value: count
			fans_list.Add( PersonaType.mid_ages, 0 );//key:persona_type, value: count
		}

		/// <summary>
		/// Lists each persona with a non-zero count, adds a separator line when any were listed,
		/// then appends the FansIncreaseData rows; no trailing character is trimmed here because
		/// get_data_text already trims its own.
		/// </summary>
		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			foreach( PersonaType persona in this.fans_list.Keys )
			{
				if( !UnityEngine.Mathf.Approximately( this.fans_list[ persona ], 0 ) )
				{
					left_text += MultiLanguageTable.GetText( persona.ToString(), null ) + "：" + this.fans_list[ persona ].ToString( "F0" ) + "人\n";
					right_text += "\n";
				}
			}

			if( left_text != string.Empty )
			{
				left_text += "————————————————————————\n";
				right_text += "\n";
			}

			string[] fans_increase_data_text = this.girl_data_ref.fans_increase_data.get_data_text();
			
			left_text += fans_increase_data_text[ 0 ];
			right_text += fans_increase_data_text[ 1 ];
			
			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		/// <summary>
		/// Applies one second of per-persona change, keeps each count at 0 or above and rebuilds
		/// fans_count; 100 fans with a change of -120 end at 0, not -20.
		/// </summary>
		public void fans_data_increase()
		{
			this.fans_count = 0; 

			foreach( var key in this.girl_data_ref.fans_increase_data.fans_increase_list.Keys )
			{
				this.fans_list[ key ] += this.girl_data_ref.fans_increase_data.fans_increase_list[ key ];
				if( this.fans_list[ key ] <= 0 )
				{
					this.fans_list[ key ] = 0;
				}
				
				this.fans_count += this.fans_list[ key ];
			}
		}

		/// <summary>
		/// Above 100000 shows tens of thousands with a W suffix, so 250000 gives 25.00W; above
		/// 10000 shows thousands with K, so 15000 gives 15.00K; otherwise the plain count, so 10000
		/// gives 10000.
		/// </summary>
		public string show_fans_count()
		{
			if( this.fans_count > 100000 )
			{
				return ( this.fans_count / 10000 ).ToString( "F2" ) + "W";
			}
			else if( this.fans_count > 10000 )
			{
				return ( this.fans_count / 1000 ).ToString( "F2" ) + "K";
			}
			else
			{
				return this.fans_count.ToString( "F0" );
			}
		}
	}

	public FansData fans_data;

	public string company_name_girl_will_jump_to;
	public int    salary;
	public int    lowest_salary;
	public int    last_month_salary;
	public float  satisfaction;
	public int    days_to_get_suitable_salary;
	public int    days_to_leave;
	public bool   asked_raise;
	
	public float money_earned_during_month;
	/// <summary>
	/// Compared with salary times 5 or 6 in ask_salary_when_earn_money and not reset there.
	/// </summary>
	public float money_earned_during_month_use_to_ask_salary;
	public float money_earned_total;

	/// <summary>
	/// -1 means no room; read_file links room_data_ref both ways when the saved index is 0 or more.
	/// </summary>
	public int 	room_idx;
	
	public bool          erotic_news_accept;
	public ClientData    client;
	public List<ExposureData> exposure_datas = new List<ExposureData>();
	/// <summary>
	/// Restored from the save only when the girl has a room, otherwise loaded as 0; ExposureBegin
	/// replaces it with the value the exposure data returns.
	/// </summary>
	public float         exposure;
	
	public float         exposure_limit;
	public bool          punish_warned;     // 曝光度超过上限的一定比例，平台已警告
	public bool          punished;          // 曝光度超过上限，平台已处罚
	/// <summary>
	/// Amount of exposure that drains per unit of time; exposure divided by this value gives the
	/// remaining time, default 0.05.
	/// </summary>
	public float         exposure_decrease;
	public float         total_exposure_duration;
	
	/// <summary>
	/// Many formulas read this without a null check, among them the fans increase, live score and
	/// tired methods, so they need a room assigned.
	/// </summary>
	public RoomData      room_data_ref;
	
	/// <summary>
	/// Null when no fans meeting is active; when set, its ratio adds to the opinion decrease and
	/// increase_per_seconds_ignore_holiday counts it down.
	/// </summary>
	public FansMeetingEffect fans_meeting_effect;

	/// <summary>
	/// Each list builds one option per enum member through reflection at field initialization, so
	/// every girl has all options from the start and read_file then loads their levels.
	/// </summary>
	public GirlLiveOptionList<ClothStyleData.ClothStyleType, ClothStyleData>clothes         = new GirlLiveOptionList<ClothStyleData.ClothStyleType, ClothStyleData>();
	public GirlLiveOptionList<VoiceData.VoiceStyle, VoiceData>               voices          = new GirlLiveOptionList<VoiceData.VoiceStyle, VoiceData>();
	public GirlLiveOptionList<LiveProgramData.LiveProgram, LiveProgramData>  live_programs   = new GirlLiveOptionList<LiveProgramData.LiveProgram, LiveProgramData>();
	public GirlLiveOptionList<ShoesData.ShoesStyle, ShoesData>               shoes_datas     = new GirlLiveOptionList<ShoesData.ShoesStyle, ShoesData>();
	public GirlLiveOptionList<FacilityData.Facility, FacilityData>           self_facilities = new GirlLiveOptionList<FacilityData.Facility, FacilityData>();

	public AttractiveAbilityData attractive_ability_data;
	public FacilitiesTooltipData facilities_tooltip_data;

	/// <summary>
	/// Game seconds since the last passing event roll; random_event_happen compares it with
	/// next_random_event_eta, where an eta of 0 means a new one must be chosen.
	/// </summary>
	public int next_random_event_time_counter;
	public int next_random_event_eta;

	public float supreme_vips_delta_accumulate;
	public float supreme_vips;
	
	public float gifts_increase;
	public float fans_icon_pop_duration;
	
	//疲劳相关
	public float tired;
	/// <summary>
	/// Base rate multiplied by program, boss and room factors in
	/// get_tired_decrease_when_live_programe and doubled in
	/// get_satisfaction_decrease_when_too_tired.
	/// </summary>
	public float tired_increase;
	
	//疲劳休息相关
	public int		rest_days;
	public float	rest_last_time_save;
	
	//护送相关
	public int escort_days;
	public int escort_count;

	public float wait_for_report_last_time;
	public float wait_for_report_last_time_save;

	public UnityEngine.Events.UnityAction data_reported_function;
	
	public float fan_decrease_ratio;
	
	public float escort_incoming;
	
	/// <summary>
	/// Static field initializer, so the sprites load once when GirlData is first used, and the
	/// Globals.steam_launch branch inside is fixed by that flag's value at that moment.
	/// </summary>
	public static List< Sprite > train_icon_sprites = load_train_icon_sprites();
	/// <summary>
	/// Concatenates the sprites of fixed Resources folders in a fixed order; when steam_launch is
	/// false the facility and program icons come from the "_hx" folders instead. If a name appears
	/// in two folders, GetTrainSpriteByName finds the first one loaded.
	/// </summary>
	private static List< Sprite > load_train_icon_sprites()
	{
		List< Sprite > rs = new List< Sprite >();

		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_cloth_0" ) )
		{
			rs.Add( s );
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_cloth_1" ) )
		{
			rs.Add( s );
		}
		if( !Globals.steam_launch )
		{
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_facilities_0_hx" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_facilities_1_hx" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_LiveProgram_0_hx" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_LiveProgram_1_hx" ) )
			{
				rs.Add( s );
			}
		}
		else
		{
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_facilities_0" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_facilities_1" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_LiveProgram_0" ) )
			{
				rs.Add( s );
			}
			foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_LiveProgram_1" ) )
			{
				rs.Add( s );
			}
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_voice_0" ) )
		{
			rs.Add( s );
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_voice_1" ) )
		{
			rs.Add( s );
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_snacks_1" ) )
		{
			rs.Add( s );
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_bg_1" ) )
		{
			rs.Add( s );
		}
		foreach( var s in Resources.LoadAll< Sprite >( "UI/icon_train_shoes_1" ) )
		{
			rs.Add( s );
		}

		return rs;
	}

	/// <summary>
	/// Builds name + "_" + lv + suffix when a level is given, so ("voice", "_icon", 2) looks for
	/// "voice_2_icon", and name + suffix when lv is the default -1; a linear search returns the
	/// first sprite with that exact name, or null.
	/// </summary>
	public static Sprite GetTrainSpriteByName(string name, string suffix, int lv = -1)
	{
		string temp_name;

		if (lv != -1)
		{
			temp_name = name + "_" + lv + suffix;
		}
		else
		{
			temp_name = name + suffix;
		}

		for(var i=0; i< train_icon_sprites.Count ; i++)
		{
			if(train_icon_sprites[i].name == temp_name)
			{
				return train_icon_sprites[i];
			}
		}

		return null;
	}

	/// <summary>
	/// Sets starting values, derives stage_name and the description key from the name, and creates
	/// each nested data object; read_file later overrides most of these from the save.
	/// </summary>
	public GirlData( string n, int id )
	{
		this.hired = false;
		this.resign = false;
		this.resume = false;
		
		// Full satisfaction of 1 is the best band for the satisfaction effects; the exposure drain
		// of 0.05 and limit of 8 are the defaults used by ExposureBegin.
		this.satisfaction = 1;
		this.exposure_decrease = 0.05f;
		this.exposure_limit = 8f;
		this.index_id = id;
		this.name = n;
		this.stage_name = MultiLanguageTable.GetText( name, null );
		this.description = name + "_desc";
		this.erotic_news_accept = false;

		// Wraps arranged_options_data_reported as a UnityAction so other code can call it back.
		this.data_reported_function = delegate()
		{
			this.arranged_options_data_reported();
		};

		// Each object gets girl_data_ref right after creation; its update methods reach sibling
		// data only through that link.
		this.traffic_data = new TrafficOfGirl();
		this.traffic_data.girl_data_ref = this;
		
		this.fans_data = new FansData();
		this.fans_data.girl_data_ref = this;
		
		this.fans_increase_data = new FansIncreaseData();
		this.fans_increase_data.girl_data_ref = this;
		
		this.live_data = new LiveData();
		this.live_data.girl_data_ref = this;
		
		this.attractive_ability_data = new AttractiveAbilityData();
		this.attractive_ability_data.girl_data_ref = this;
		
		this.bad_public_opinion_data = new BadPublicOpinionData();
		this.bad_public_opinion_data.girl_data_ref = this;

		this.facilities_tooltip_data = new FacilitiesTooltipData();
		this.facilities_tooltip_data.girl_data_ref = this;

		this.next_random_event_time_counter = 0;
	}

	/// <summary>
	/// Sums gift value times count over whichever list is passed, for example 3 gifts of value 10
	/// and 1 of value 50 give 80; an empty list gives 0.
	/// </summary>
	public float get_gifts_gain_total_value( List<GiftGain>gift_gain_list )
	{
		float total_value = 0;
		
		foreach( var gift in gift_gain_list )
		{
			total_value += gift.data_ref.value * gift.count;
		}

		return total_value;
	}

	/// <summary>
	/// True only for the dance, guang_bo_ti_cao and zhai_dance programs.
	/// </summary>
	public bool live_program_has_bgm()
	{
		if( live_programs.current == LiveProgramData.LiveProgram.dance || live_programs.current == LiveProgramData.LiveProgram.guang_bo_ti_cao || live_programs.current == LiveProgramData.LiveProgram.zhai_dance )
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Product of the base tired rate, the current program's coefficient, the boss manage effect
	/// and the room's tired effect; needs a room assigned.
	/// </summary>
	public float get_tired_decrease_when_live_programe()
	{
		return this.tired_increase 
				* this.get_current_program().tired_increase_coef 
				* Globals.self.boss_data.manage.get_current_effect_by_type( BossAbilityData.EffectType.decrease_girls_tired_increase )
				* this.room_data_ref.get_room_tired_decrease_effect();
	}

	/// <summary>
	/// Coffee recovery ratio of the current office level, scaled by the room's recovery effect.
	/// </summary>
	public float get_coffee_tired_recover()
	{
		float ratio = Globals.office_scene.office_list[ Globals.self.office_level ].coffee_recover_ratio;
		return ratio * this.room_data_ref.get_room_tired_recover_effect();
	}

	/// <summary>
	/// Twice the tired rate scaled by the room's satisfaction effect.
	/// </summary>
	public float get_satisfaction_decrease_when_too_tired()
	{
		return this.tired_increase * 2 * this.room_data_ref.get_room_satisfaction_increase_effect();
	}

	/// <summary>
	/// Adds earned money to the monthly, salary-request and lifetime totals, then schedules a
	/// salary request once the salary-request total reaches salary times 6 on Easy or 5 otherwise;
	/// with salary 3000 on Easy that is 18000.
	/// </summary>
	public void ask_salary_when_earn_money( float money )
	{
		this.money_earned_during_month += money;
		this.money_earned_during_month_use_to_ask_salary += money;
		this.money_earned_total += money;

		int times = 5;

		// Only Easy changes the multiplier; Normal and any other difficulty keep 5.
		if( (int)Globals.self.difficulty == (int)PlayerInfo.Difficulty.Easy )
		{
			times = 6;
		}
		else if( Globals.self.difficulty == PlayerInfo.Difficulty.Normal )
		{
			times = 5;
		}
		
		if( this.money_earned_during_month_use_to_ask_salary >= ( this.salary * times ) )
		{
			// Copies the monthly total now so the callback two units later reports this amount
			// even if more money arrives meanwhile.
			float _money_earned_during_month = this.money_earned_during_month;

			Globals.office_scene.SleepThenCallFunction( 2, 
				delegate()
				{
					girl_ref.AskSalary( _money_earned_during_month );
				}
			);
		}
	}
	

	/// <summary>
	/// 1/(0.068 * count + 1) - 1: no managers give 0, two give -0.1197, five give -0.2537, and the
	/// value approaches -1 as count grows.
	/// </summary>
	public float get_bad_public_opinion_index_decrease_by_live_room_mgrs()
	{
		int count = this.live_room_mgrs.Count;
		
		return 1 / ( ( 0.068f * count + 1 ) ) - 1;
	}

	/// <summary>
	/// A live room manager: name comes from ActorData and salary is summed by
	/// get_live_room_mgrs_total_salary; both are saved under room_mgr_name_i and room_mgr_salary_i.
	/// </summary>
	public class LiveRoomMgrData : ActorData
	{
		public int salary;

		public LiveRoomMgrData()
		{

		}
	}

	public List<LiveRoomMgrData> live_room_mgrs = new List<LiveRoomMgrData>();
	
	public int get_live_room_mgrs_total_salary()
	{
		int salary = 0;

		foreach( LiveRoomMgrData temp in this.live_room_mgrs )
		{
			salary += temp.salary;
		}

		return salary;
	}

	/// <summary>
	/// Matches by gift name string rather than by reference; returns null when no entry has that
	/// name.
	/// </summary>
	public GiftGain get_gift_gain_ref_by_gift_data( GiftData gift_data )
	{
		foreach( GiftGain temp in this.gift_gain_list )
		{
			if( temp.data_ref.name == gift_data.name )
			{
				return temp;
			}
		}

		return null;
	}

	/// <summary>
	/// Runs every active event's per-second effect and removes those whose EffectPerSecond returned
	/// true; removal happens after the loop because changing the list inside the foreach would
	/// break its enumeration.
	/// </summary>
	public void do_events_effects_and_clear_no_useful_evts()
	{
		List< RandomEvent > list = new List< RandomEvent >();
		foreach( RandomEvent evt in random_events )
		{
			if( evt.EffectPerSecond() )
			{
				list.Add( evt );
			}
		}
		foreach( RandomEvent evt in list )
		{
			random_events.Remove( evt );
		}
		list.Clear();
	}

	/// <summary>
	/// Per-second work that runs even on holidays: the opinion index, active random events and the
	/// fans meeting countdown.
	/// </summary>
	public void increase_per_seconds_ignore_holiday()
	{
		this.bad_public_opinion_data.bad_public_opinion_decrease_per_second();
		this.do_events_effects_and_clear_no_useful_evts();

		if ( this.fans_meeting_effect != null )
		{
			this.fans_meeting_effect.duration_count_down();
		}					
	}

	//每秒数据增长
	public void increase_per_seconds()
	{
		// The order matters: traffic first, then live score, then the fans increase that reads
		// both, then fan counts that read the increase, and last the random event roll that reads
		// fan counts.
		this.traffic_data.update_data_per_second();
		this.live_data.update_data();
		this.fans_increase_data.update_data();

		this.fans_data.fans_data_increase();
		this.random_event_happen();
	}

	/// <summary>
	/// Each game second, rolls whether a random event starts and, if so, picks one by weight from
	/// Globals.self.random_event_prefab_list.
	/// </summary>
	public void random_event_happen()
	{
		// A new wait is chosen whenever eta is 0: 420 to 499 seconds on Easy and 320 to 479 on
		// Normal; other difficulties keep 0, so any counter above 0 passes. The test flag forces
		// 5.
		if( this.next_random_event_eta == 0 )
		{
			if( (int)Globals.self.difficulty == (int)PlayerInfo.Difficulty.Easy )
			{
				next_random_event_eta = UnityEngine.Random.Range( 420, 500 );
			}
			else if( Globals.self.difficulty == PlayerInfo.Difficulty.Normal )
			{
				next_random_event_eta = UnityEngine.Random.Range( 320, 480 );
			}
			
			if ( Globals.test_random_event )
			{
				next_random_event_eta = 5;
			}
		}
		
		next_random_event_time_counter++;
		
		int probability = 0;

		
		//粉丝达到一定程度才会有random_event
		if ( this.fans_data.fans_count > 30000 && this.next_random_event_time_counter > this.next_random_event_eta )
		{
			// There is only a 1 percent chance per second, and only once fans exceed 30000 and the
			// counter has passed eta.
			probability = 1;
		
			//负面舆情影响随机事件发生概率
			if ( ( probability != 0 )
				&& ( this.bad_public_opinion_data.index > Mathf.Epsilon ) )
			{
				// The int cast applies before the multiplication, so an index of 2.7 adds 2 * 2 =
				// 4 and the chance becomes 5 percent.
				probability += (int)this.bad_public_opinion_data.index * 2;
		
			}

		}
		
		if ( UnityEngine.Random.Range( 0, 100 ) < probability )
		{
			List<RandomEvent> list = new List<RandomEvent>();
			int total_probability = 0;
			
			// Extra weight for events marked as affected by bad opinion, with the same cast first:
			// index 3.4 gives 9.
			int bad_public_opinion_prob = (int)this.bad_public_opinion_data.index * 3;
			
			foreach( RandomEvent random_event_prefab in Globals.self.random_event_prefab_list )
			{
				// The shared prefab is pointed at this girl so judge_event_happen checks her
				// state; the prefab keeps that reference afterwards.
				random_event_prefab.girl_data_ref = this;
				if( random_event_prefab.judge_event_happen() )
				{
					list.Add( random_event_prefab );
					total_probability += random_event_prefab.probability;
				
					if ( random_event_prefab.effect_by_bad_public_opinion )
					{
						total_probability += bad_public_opinion_prob;
					}
				}
			}
			
			// Weighted pick: events A with weight 10 and B with 5 plus 9 from opinion give a total
			// of 24; rand 0 to 9 picks A and 10 to 23 picks B. With a total of 0 nothing matches.
			int rand = UnityEngine.Random.Range( 0, total_probability );
			int rand_accumulation = 0;
			foreach( RandomEvent random_event_prefab in list )
			{
				int prob = random_event_prefab.probability;
				
				if ( random_event_prefab.effect_by_bad_public_opinion )
				{
					prob += bad_public_opinion_prob;
				}
				
				// Each event owns the half-open range from its running sum up to the sum plus its
				// weight.
				if ( ( rand >= rand_accumulation ) 
				    && ( rand < ( rand_accumulation + prob ) ) )
				{
					// A few events, found by exact name, also update ending counters in
					// GameEndingData.
					if (random_event_prefab.name == "劳累过度晕倒")
					{
						GameEndingData.girl_faint_times++;
					}
					else if (random_event_prefab.name == "主播弘扬社会正能量得到赞扬")
					{
						GameEndingData.good_girl_times++;
						
						// The achievement unlocks at the tenth such event, and only when
						// steam_launch is set.
						if (GameEndingData.good_girl_times >= 10 && Globals.steam_launch)
						{
							Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.harmony_random_event_10);
						}
					}
					else if (
						random_event_prefab.name == "女装主播疑似交往了男朋友" || 
						random_event_prefab.name == "女装主播疑似交往了女朋友" ||
						random_event_prefab.name == "主播疑似交往了男朋友" ||
						random_event_prefab.name == "主播疑似交往了女朋友"
						)
					{
						GameEndingData.ambiguous_fans_count++;
					}
					
					// An event that is already active restarts from counter 0 instead of being
					// added twice.
					if ( this.is_random_event_contained_by_name( random_event_prefab ) )
					{
						this.get_random_event_by_name( random_event_prefab.name ).counter = 0;
					}
					else
					{
						random_events.Add( new RandomEvent( random_event_prefab, this ) );
					}

					// The window is opened with the prefab itself, not with the RandomEvent copy
					// that was stored.
					SmallCommonWnd.open_random_event_UI( random_event_prefab );

					break;
				}
				rand_accumulation += prob;
			}

			// Counter and eta are reset after every roll that passed, even when no event matched,
			// so the next event needs a fresh wait.
			this.next_random_event_time_counter = 0;
			next_random_event_eta = 0;
		}

	}

	/// <summary>
	/// Starts the given event without any roll: an active event of the same name restarts from 0,
	/// otherwise the copy is added; the copy is shown either way.
	/// </summary>
	public void purpose_random_event_happen( RandomEvent evt )
	{
		RandomEvent new_evt = new RandomEvent( evt, this );
			
		if ( this.is_random_event_contained_by_name( evt ) )
		{
			this.get_random_event_by_name( evt.name ).counter = 0;
		}
		else
		{
			random_events.Add( new_evt );
		}

		SmallCommonWnd.open_random_event_UI( new_evt );
	}

	/// <summary>
	/// Compares names only, so two different event objects with the same name count as the same
	/// event.
	/// </summary>
	public bool is_random_event_contained_by_name( RandomEvent evt )
	{
		foreach( RandomEvent temp in this.random_events )
		{
			if( temp.name == evt.name )
			{
				return true;
			}
		}
		
		return false;
	}

	/// <summary>
	/// Returns the first active event with that name, or null.
	/// </summary>
	public RandomEvent get_random_event_by_name( string name )
	{
		foreach( RandomEvent temp in this.random_events )
		{
			if( temp.name == name )
			{
				return temp;
			}
		}
		
		return null;
	}

	public FansData get_fans_data()
	{
		return fans_data;
	}

	/// <summary>
	/// Loads this girl's saved state; most keys take the current value as their default, so a
	/// missing key keeps whatever the constructor or earlier setup gave, and the keys match those
	/// written by save_to_file.
	/// </summary>
	public void read_file( PlayerInfo player )
	{
		if( ini_file == null )
		{
			ini_file = new IniFile( player.company_name + "/ini_" + index_id );
		}
		// Without a saved stage name, the localized text of the base name is used.
		this.stage_name                   = ini_file.get("stage_name", MultiLanguageTable.GetText(name, null) ); 
		this.attractive_ability_data.look_data.waist  = (float)ini_file.get( "waist", this.attractive_ability_data.look_data.waist );
		this.attractive_ability_data.look_data.weight = (float)ini_file.get( "weight", this.attractive_ability_data.look_data.weight );

		this.hired	       = ini_file.get( "hired"      , false );
		this.resign 	   = ini_file.get( "resign"     , false );
		this.resume 	   = ini_file.get( "resume"     , false );
		
		// Training time always comes from the current time rate instead of the save.
		this.train_duration = 10800f / Globals.game_reality_time_rate;
		this.training_last_time  = 0;

		this.salary				 			= ini_file.get( "salary"		                      , this.salary );
		this.lowest_salary 		 			= ini_file.get( "lowest_salary"                       , this.lowest_salary );
		
		this.menstruation_days        = ini_file.get( "menstruation_days"      , this.menstruation_days);
	    this.try_to_be_good_girl_days = ini_file.get( "try_to_be_good_girl_days", this.try_to_be_good_girl_days);
		
		this.asked_raise									= ini_file.get( "asked_raise"                        , false );
		
		this.money_earned_during_month	  = ini_file.get( "money_earned_during_month"		   , (int)0 );
		this.money_earned_during_month_use_to_ask_salary	  = ini_file.get( "money_earned_during_month_use_to_ask_salary"		   , (int)0 );
		this.money_earned_total								= ini_file.get( "money_earned_total"								 , (int)0 );
		
		// Linking both ways lets room code reach the girl and girl code reach the room; a saved -1
		// leaves room_data_ref unset.
		this.room_idx = ini_file.get( "room_idx"      			    , -1);
		if ( this.room_idx >= 0 )
		{
			this.room_data_ref = player.room_data_list[ this.room_idx ];
			this.room_data_ref.girl_data_ref = this;
		}
		
		this.menstruation_days        	= ini_file.get( "menstruation_days"                   , this.menstruation_days);
		this.try_to_be_good_girl_days 	= ini_file.get( "try_to_be_good_girl_days"            , this.try_to_be_good_girl_days);
		this.days_to_leave            	= ini_file.get( "days_to_leave"                       , this.days_to_leave);
		this.days_to_get_suitable_salary = ini_file.get( "days_to_get_suitable_salary"         , this.days_to_get_suitable_salary);
		this.company_name_girl_will_jump_to 	= ini_file.get( "company_name_girl_will_jump_to" 	         , string.Empty );

		// The total is loaded separately from the per-persona counts; the keys are copied to a
		// list first because the dictionary is assigned inside the loop.
		this.fans_data.fans_count = (float)ini_file.get( "fans", this.fans_data.fans_count );
		List<PersonaType> keys = new List<PersonaType>( this.fans_data.fans_list.Keys );
		foreach( var key in keys )//key:persona_type, int:count
		{
			this.fans_data.fans_list[ key ] = (float)ini_file.get( "fans_" + key.ToString(), (double)this.fans_data.fans_list[ key ] );
		}	

		this.tired                           = (float)ini_file.get("tired"            , this.tired);
		this.satisfaction                    = (float)ini_file.get("satisfaction"     , this.satisfaction);
		this.total_exposure_duration 		= (float)ini_file.get("total_exposure_duration"			 , this.total_exposure_duration);

		this.rest_days						= ini_file.get("rest_days"     , this.rest_days);
		this.rest_last_time_save			= (float)ini_file.get("rest_last_time_save"     , this.rest_last_time_save);
		this.escort_days					= ini_file.get("escort_days"     , this.escort_days);
		this.escort_count					= ini_file.get("escort_count"     , this.escort_count);

		// Without a room the exposure is not restored and starts at 0.
		if ( this.room_data_ref != null )
		{
			this.exposure = (float)ini_file.get("exposure", this.exposure);
		}
		else
		{
			this.exposure = 0;
		}

		// Enum.Parse throws on a name that ClientData.ClientType does not contain; a saved "none"
		// leaves client unset.
		ClientData.ClientType client_type = (ClientData.ClientType)Enum.Parse(typeof(ClientData.ClientType), ini_file.get("client", ClientData.ClientType.none.ToString())); 
		if (client_type != ClientData.ClientType.none)
		{
			this.client = new ClientData();
			this.client.girl_data = this;
			this.client.client_type = client_type;
			this.client.InitPortrait();

			this.client.wechat_dialogue_idx = ini_file.get( "wechat_dialogue_idx", -1 );
			this.client.new_dialogue = ini_file.get( "new_dialogue", false );
		}

		// Portrait assets are looked up by index_id; index 16 reuses the skeleton of 15, index 1
		// always uses the "_hx" static portrait, and indexes 5 and 8 use it only when steam_launch
		// is false.
		this.portrait_skeleton = Resources.Load( "Animation/" + index_id + "/Girl_" + index_id + "_SkeletonData" ) as SkeletonDataAsset;
		if( index_id == 16 )
		{
			this.portrait_skeleton = Resources.Load( "Animation/15/Girl_15_SkeletonData" ) as SkeletonDataAsset;
		}
		this.portrait_static = Resources.Load( "Animation/" + index_id + "/Girl_" + index_id + "_portrait", typeof( Sprite ) ) as Sprite;
		if( index_id == 1 )
		{
			this.portrait_static = Resources.Load( "Animation/" + index_id + "/Girl_" + index_id + "_portrait_hx", typeof( Sprite ) ) as Sprite;
		}
		if( index_id == 5 || index_id == 8 )
		{
			if( !Globals.steam_launch )
			{
				this.portrait_static = Resources.Load( "Animation/" + index_id + "/Girl_" + index_id + "_portrait_hx", typeof( Sprite ) ) as Sprite;
			}
		}

        var obj = Resources.Load("UI/icon_wechat_head_girl_" + index_id, typeof(Sprite));

        this.portrait_wechat = obj as Sprite;

		// Program levels and tried flags are stored under the program's enum name, such as
		// "talk_level".
		foreach( var o in this.live_programs.options )
		{
			o.level = ini_file.get( o.program.ToString() + "_level", o.level );
			o.is_tried = ini_file.get( o.program.ToString() + "_is_tried", o.is_tried );
		}
		// A missing saved program or the value "asmr" falls back to talk; any other saved name
		// must parse as a LiveProgram member.
		if( this.ini_file.get( "live_programs_current", string.Empty ) != string.Empty && this.ini_file.get( "live_programs_current", string.Empty ) != "asmr" )
		{
			this.live_programs.current = (LiveProgramData.LiveProgram)Enum.Parse( typeof( LiveProgramData.LiveProgram ), this.ini_file.get( "live_programs_current", string.Empty ) );
		}
		else
		{
			this.live_programs.current = LiveProgramData.LiveProgram.talk;
		}

		foreach( var o in this.voices.options )
		{
			o.level = ini_file.get( o.style.ToString() + "_level", o.level );
		}
		// Without a saved voice the selection falls back to none_voice; clothes and shoes below
		// fall back to their own none members.
		if( this.ini_file.get( "voices_current", string.Empty ) != string.Empty )
		{
			this.voices.current = (VoiceData.VoiceStyle)Enum.Parse( typeof( VoiceData.VoiceStyle ), this.ini_file.get( "voices_current", string.Empty ) );
		}
		else
		{
			this.voices.current = VoiceData.VoiceStyle.none_voice;
		}

		foreach( var o in this.clothes.options )
		{
			o.level = ini_file.get( o.style.ToString() + "_level", o.level );
		}
		if( this.ini_file.get( "clothes_current", string.Empty ) != string.Empty )
		{
			this.clothes.current = (ClothStyleData.ClothStyleType)Enum.Parse( typeof( ClothStyleData.ClothStyleType ), this.ini_file.get( "clothes_current", string.Empty ) );
		}
		else
		{
			this.clothes.current = ClothStyleData.ClothStyleType.none_cloth_style;
		}

		// Gift counts default to 0 when their key is missing.
		foreach( var g in this.gift_gain_list )
		{
			g.count = ini_file.get( g.data_ref.name + "_gain", 0 );
		}
		if( this.ini_file.get( "shoes_current", string.Empty ) != string.Empty )
		{
			this.shoes_datas.current = (ShoesData.ShoesStyle)Enum.Parse( typeof( ShoesData.ShoesStyle ), this.ini_file.get( "shoes_current", string.Empty ) );
		}
		else
		{
			this.shoes_datas.current = ShoesData.ShoesStyle.none_shoes;
		}

		// Rebuilds the manager list from count, name and salary keys, appending to live_room_mgrs.
		int count = ini_file.get( "live_room_mgrs_count", (int)0 );
		for( int i = 0; i < count; ++i )
		{
			LiveRoomMgrData temp = new LiveRoomMgrData();
			temp.name = ini_file.get( "room_mgr_name_" + i );
			temp.salary = ini_file.get( "room_mgr_salary_" + i, (int)0 );
			this.live_room_mgrs.Add( temp );
		}
		
		//	处理大佬组合拳效果
		this.fans_meeting_effect = null;
		
		// A recent fans meeting is rebuilt with its saved ratio, duration and counter so the
		// countdown continues where it stopped.
		bool recent_fans_meeting = ini_file.get( "recent_fans_meeting", false );
		if ( recent_fans_meeting == true )
		{
			float _fans_meeting_effect = (float)ini_file.get( "fans_meeting_effect", (double)0 );
			int duration = ini_file.get( "fans_meeting_effect_duration", (int)0 );
			int counter  = ini_file.get( "fans_meeting_effect_counter" , (int)0 );
			this.fans_meeting_effect = new FansMeetingEffect( duration, _fans_meeting_effect );
			this.fans_meeting_effect.counter = counter;
			this.fans_meeting_effect.girl_data_ref = this;
		}
		
		// The timer and wait are restored so a reload does not restart the wait for the next
		// event.
		this.next_random_event_time_counter = ini_file.get( "random_event_counter", (int)0 );
		this.next_random_event_eta = ini_file.get( "random_event_counter_need", (int)0 );
		int random_event_count = ini_file.get( "random_evt_count", (int)0 );
		// Saved events become plain records in random_event_names_will_effect, in saved order.
		for( int i = 0; i < random_event_count; ++i )
		{
			string name = ini_file.get( "random_evt_" + i, string.Empty );
			int duration = ini_file.get( "random_evt_" + i + "_duration", (int)0 );
			int counter = ini_file.get( "random_evt_" + i + "_counter", (int)0 );
			RandomEventFromSave temp = new RandomEventFromSave();
			temp.name = name;
			temp.duration = duration;
			temp.counter = counter;

			this.random_event_names_will_effect.Add( temp );
		}

		// Base abilities and skill durations are loaded before the hired block so the
		// recomputation below uses them.
		this.attractive_ability_data.ability_base_data.art   = ini_file.get( "art_ability"  , this.attractive_ability_data.ability_base_data.art );
		this.attractive_ability_data.ability_base_data.game  = ini_file.get( "game_ability" , this.attractive_ability_data.ability_base_data.game );
		this.attractive_ability_data.ability_base_data.talk  = ini_file.get( "talk_ability" , this.attractive_ability_data.ability_base_data.talk );
		this.attractive_ability_data.ability_skilled_data.valid_duration_art  = (float)ini_file.get( "art_duration" , this.attractive_ability_data.ability_skilled_data.valid_duration_art );
		this.attractive_ability_data.ability_skilled_data.valid_duration_game = (float)ini_file.get( "game_duration" , this.attractive_ability_data.ability_skilled_data.valid_duration_game );
		this.attractive_ability_data.ability_skilled_data.valid_duration_talk = (float)ini_file.get( "talk_duration" , this.attractive_ability_data.ability_skilled_data.valid_duration_talk );

		this.wait_for_report_last_time_save = ( float )ini_file.get( "wait_for_report_last_time", ( double )0 );

		this.bad_public_opinion_data.index = (float)ini_file.get( "bad_public_opinion_index", (double)0 );

		// Recomputed only for hired girls, in order: opinion, facilities, attractiveness, then
		// live score, which reads the facility and look results, then traffic.
		if( this.hired )
		{
			this.bad_public_opinion_data.update_data();
			this.facilities_tooltip_data.update_data();
			this.attractive_ability_data.update_data();
			this.live_data.update_data();
			this.traffic_data.update_data_per_second();
		}

		// The other-source traffic is restored after the hired block, so the decay run by
		// update_data_per_second does not reduce the saved values.
		List<PersonaType> persona_types = new List<PersonaType>();
		foreach( var pt in this.traffic_data.external_traffic_by_others.persona_traffic_table.Keys )
		{
			persona_types.Add( pt );
		}
		foreach( var key in persona_types )
		{
			this.traffic_data.external_traffic_by_others.persona_traffic_table[ key ] = (float)this.ini_file.get( "external_traffic_by_others_" + key.ToString(), (double)this.traffic_data.external_traffic_by_others.persona_traffic_table[ key ] );
		}
	}

	/// <summary>
	/// Clears the girl's IniFile and rewrites every persistent field under the keys read_file
	/// expects, then saves to the same company path.
	/// </summary>
	public void save_to_file()
	{
		if( ini_file == null )
		{
			ini_file = new IniFile( Globals.self.company_name + "/ini_" + index_id );
		}

		//kill ini_file.clear will lose wechat dialogue...
		ini_file.clear();
	
		//data
		ini_file.set("name"			                      , name );
		// stage_name is stored so a renamed streamer keeps her name across loads.
		ini_file.set("stage_name"   	                  , stage_name);
		ini_file.set("hired"		                      , hired);
		ini_file.set("resign"		                      , resign );
		ini_file.set("resume"		                      , resume );
	
		ini_file.set( "waist"			, (double)this.attractive_ability_data.look_data.waist );
		ini_file.set( "weight"			, (double)this.attractive_ability_data.look_data.weight );
		
		ini_file.set("salary" 			                  , salary);
		ini_file.set("lowest_salary" 	                  , lowest_salary);		
		ini_file.set("menstruation_days"                  , menstruation_days);
		ini_file.set("try_to_be_good_girl_days"			  , try_to_be_good_girl_days);
		
		ini_file.set("asked_raise"			              , asked_raise);

		ini_file.set("money_earned_during_month"	      , (double)money_earned_during_month );
		ini_file.set("money_earned_during_month_use_to_ask_salary"	      , (double)money_earned_during_month_use_to_ask_salary );
		ini_file.set("money_earned_total"		          , (double)money_earned_total);

		// Saved as is, so -1 for a girl without a room.
		ini_file.set("room_idx", this.room_idx);
		
		ini_file.set("menstruation_days"        , menstruation_days);
		ini_file.set("try_to_be_good_girl_days" , try_to_be_good_girl_days);
		ini_file.set("days_to_leave"            , days_to_leave);
		ini_file.set("days_to_get_suitable_salary", days_to_get_suitable_salary);
		ini_file.set("company_name_girl_will_jump_to"     , company_name_girl_will_jump_to);
		
		// Dialogue state is stored only with a client; without one only the "none" client type is
		// written.
		if( this.client != null )
		{
			ini_file.set("client"		                    , this.client.client_type.ToString() );
			
			ini_file.set("wechat_dialogue_idx"				, this.client.wechat_dialogue_idx );
			ini_file.set("new_dialogue"						, this.client.new_dialogue);
		}
		else
		{
			ini_file.set("client"		                    , ClientData.ClientType.none.ToString() );
		}
		
		// The total and the six persona counts are written separately, matching the separate reads
		// in read_file.
		ini_file.set( "fans", (double)this.fans_data.fans_count );
		foreach( PersonaType key in this.fans_data.fans_list.Keys )//key:persona_type, float:count
		{
			ini_file.set( "fans_" + key, (double)this.fans_data.fans_list[ key ] );
		}	
		
		ini_file.set("total_exposure_duration"	                  , (double)total_exposure_duration);
	
		ini_file.set("tired"			                  , (double)tired);
		ini_file.set("satisfaction"	                  , (double)satisfaction);

		ini_file.set("exposure"			                  , (double)exposure);

		ini_file.set("rest_days", this.rest_days);
		ini_file.set("escort_days",this.escort_days);
		ini_file.set("escort_count",this.escort_count);

		ini_file.set( "wait_for_report_last_time", ( double )this.wait_for_report_last_time );

		// Remaining rest time is taken from rest_time when it exists, otherwise 0.
		if( this.rest_time != null)
		{
			ini_file.set("rest_last_time_save", (double)rest_time.time_need);
		}
		else
		{
			ini_file.set("rest_last_time_save", 0 );
		}
		ini_file.set("rest_days", rest_days);

		// Levels are keyed by enum name, the reverse of the loops in read_file.
		foreach( var o in this.live_programs.options )
		{
			ini_file.set( o.program.ToString() + "_level", o.level );
			ini_file.set( o.program.ToString() + "_is_tried", o.is_tried );
		}
		ini_file.set( "live_programs_current", this.live_programs.current.ToString() );

		foreach( var o in this.voices.options )
		{
			ini_file.set( o.style.ToString() + "_level", o.level );
		}
		ini_file.set( "voices_current", this.voices.current.ToString() );

		foreach( var o in this.clothes.options )
		{
			ini_file.set( o.style.ToString() + "_level", o.level );
		}
		ini_file.set( "clothes_current", this.clothes.current.ToString() );

		foreach( var g in this.gift_gain_list )
		{
			ini_file.set( g.data_ref.name + "_gain", g.count.ToString() );
		}
		
		// Without an active fans meeting all its keys are written as false or zero, so a later
		// load creates no effect.
		if ( this.fans_meeting_effect == null )
		{
			ini_file.set( "recent_fans_meeting", false );
			ini_file.set( "fans_meeting_effect_counter", 0 );
			ini_file.set( "fans_meeting_effect_duration", 0 );
			ini_file.set( "fans_meeting_effect", (double)0 );
			ini_file.set( "fans_meeting_effect", (double)0 );
			ini_file.set( "last_fans_meeting_cost", (double)0 );
		}
		else
		{
			ini_file.set( "recent_fans_meeting", true );
			ini_file.set( "fans_meeting_effect_counter", this.fans_meeting_effect.counter );
			ini_file.set( "fans_meeting_effect_duration", this.fans_meeting_effect.duration );
			ini_file.set( "fans_meeting_effect", (double)this.fans_meeting_effect.bad_public_opinion_dec_ratio );
			ini_file.set( "last_fans_meeting_cost", (double)this.fans_meeting_effect.cost );
		}
		
		// Active events are stored by index with name, duration and counter; read_file reads them
		// back in the same order.
		ini_file.set( "random_event_counter", this.next_random_event_time_counter );
		ini_file.set( "random_event_counter_need", this.next_random_event_eta );
		ini_file.set( "random_evt_count", this.random_events.Count );
		for ( int i = 0; i < this.random_events.Count; i++ )
		{
			ini_file.set( "random_evt_" + i, this.random_events[ i ].name );
			ini_file.set( "random_evt_" + i + "_duration", this.random_events[ i ].duration );
			ini_file.set( "random_evt_" + i + "_counter", this.random_events[ i ].counter );
		}
		
		ini_file.set("art_ability"						, this.attractive_ability_data.ability_base_data.art  );
		ini_file.set("game_ability"					, this.attractive_ability_data.ability_base_data.game );
		ini_file.set("talk_ability"					, this.attractive_ability_data.ability_base_data.talk );
		ini_file.set("art_duration"					, (double)this.attractive_ability_data.ability_skilled_data.valid_duration_art );
		ini_file.set("game_duration"					, (double)this.attractive_ability_data.ability_skilled_data.valid_duration_game );
		ini_file.set("talk_duration"					, (double)this.attractive_ability_data.ability_skilled_data.valid_duration_talk );
		// The current shoes are stored through the current option's style name.
		ini_file.set( "shoes_current", this.shoes_datas.get_current_option_data().style.ToString() );

		ini_file.set( "bad_public_opinion_index", (double)this.bad_public_opinion_data.index );
		
		ini_file.set( "live_room_mgrs_count", this.live_room_mgrs.Count );
		for ( int i = 0; i < this.live_room_mgrs.Count; ++i )
		{
			LiveRoomMgrData live_room_mgr = this.live_room_mgrs[ i ];
			ini_file.set( "room_mgr_name_" + i, live_room_mgr.name );
			ini_file.set( "room_mgr_salary_" + i, live_room_mgr.salary );
		}
		
		// Only the other-source traffic pool is saved; the base and platform pools are rebuilt
		// after loading.
		foreach( var pt in this.traffic_data.external_traffic_by_others.persona_traffic_table.Keys )
		{
			this.ini_file.set( "external_traffic_by_others_" + pt.ToString(), (double)this.traffic_data.external_traffic_by_others.get_persona_traffic( pt ) );
		}

		ini_file.save(Globals.self.company_name + "/ini_" + index_id, false);
	}

	/// <summary>
	/// Work coefficient and tip keys by tired band: above 0.8 gives 0.1, up to 0.8 gives 0.3, up to
	/// 0.7 gives 0.5, up to 0.5 gives 0.8, up to 0.3 gives 1 and 0.1 or below gives 1.2; tired 0.75
	/// returns 0.3.
	/// </summary>
	public TiredData GetTiredWorkCoef()
	{
		if (this.tired > 0.8f)
		{
			return new TiredData(0.1f, "girl_very_tired", "girl_still_tired");
		}
		else if(this.tired <= 0.8f && this.tired > 0.7f)
		{
			return new TiredData(0.3f, "girl_very_tired", "girl_still_tired");
		}
		else if(this.tired <= 0.7f && this.tired > 0.5f)
		{
			return new TiredData(0.5f, "girl_tired", "girl_still_tired");
		}
		else if(this.tired <= 0.5f && this.tired > 0.3f)
		{
			return new TiredData(0.8f, "girl_normal", "girl_feel_better");
		}
		else if(this.tired <= 0.3f && this.tired > 0.1f)
		{
			return new TiredData(1f, "girl_not_tired", "girl_feel_good");
		}
		else
		{
			return new TiredData(1.2f, "girl_not_tired", "girl_feel_great");
		}
	}

	/// <summary>
	/// Every band returns Clamp01(days), so 0 or negative days give 0 and one or more days give 1.
	/// </summary>
	public float RestDaysRecover(int days)
	{
		float recover = 0;

		if (this.tired > 0.8f)
		{
			recover = Mathf.Clamp01(days * 1);
		}
		else if(this.tired <= 0.8f && this.tired > 0.7f)
		{
			recover = Mathf.Clamp01(days * 1);
		}
		else if(this.tired <= 0.7f && this.tired > 0.5f)
		{			
			recover = Mathf.Clamp01(days * 1);
		}
		else if(this.tired <= 0.5f && this.tired > 0.3f)
		{ 
			recover = Mathf.Clamp01(days * 1);
		}
		else if(this.tired <= 0.3f)
		{
			recover = Mathf.Clamp01(days * 1);
		}
		return recover;
	}

	/// <summary>
	/// Replaces exposure with the value the exposure data derives from the current one, resets the
	/// full duration to exposure divided by exposure_decrease, then punishes or warns at most once
	/// until ResetExposure.
	/// </summary>
	public void ExposureBegin(ExposureData exposure_data)
	{
		this.exposure = exposure_data.get_exposure(this.exposure);
		// With exposure 2 and the default drain of 0.05 the full duration is 40.
		this.total_exposure_duration = this.exposure / this.exposure_decrease;
		// 曝光度超过上限被平台处罚，超过上限的一定比例先被警告，直到曝光度清零都只一次
		if ( this.exposure > this.exposure_limit && !this.punished )
		{
			// Crossing the limit punishes straight away, and because of the else the warning is
			// skipped in that call.
			this.punished = true;
			Globals.office_scene.Punish( this );
		}
		else if ( this.exposure > this.exposure_limit * Globals.punish_warning_ratio && !this.punish_warned )
		{
			// The warning fires once the exposure exceeds the limit times
			// Globals.punish_warning_ratio.
			this.punish_warned = true;
			Globals.office_scene.PunishWarning();
		}
	}

	/// <summary>
	/// Exposure as a share of the limit, so 4 against 8 gives 0.5 and values above 1 are possible.
	/// </summary>
	public float GetRedExposureRatio()
	{
		return this.exposure / this.exposure_limit;
	}

	/// <summary>
	/// Remaining time divided by the full duration: exposure 1, drain 0.05 and full duration 40
	/// give 20 / 40 = 0.5; a full duration of 0 or less is returned as is.
	/// </summary>
	public float GetExposureDurationRatio()
	{
		if (this.total_exposure_duration <= 0)
		{
			return this.total_exposure_duration;
		}
		else
		{
			return this.exposure / this.exposure_decrease / this.total_exposure_duration;
		}
	}

	/// <summary>
	/// Time until exposure drains to zero at the current rate, for example 1 / 0.05 = 20.
	/// </summary>
	public float GetExposureTimeLast()
	{
		return this.exposure / this.exposure_decrease;
	}
	
	/// <summary>
	/// Clears exposure and both punishment flags so the next ExposureBegin can warn and punish
	/// again, and stops the news effect on the room when a scene exists and the girl has a room.
	/// </summary>
	public void ResetExposure()
	{
		this.exposure = 0;
		this.punish_warned = this.punished = false;
		if ( Globals.office_scene != null )
		{
			if ( this.room_idx >= 0 )
			{
				Room room = Globals.office_scene.GetRoom( this.room_idx );
				room.StopNewsEffect();
			}
		}
	}

	/// <summary>
	/// Lowers tired by the ratio and keeps it between 0 and 1, so 0.2 minus 0.5 gives 0.
	/// </summary>
	public void TiredRecoverByRatio(float recover_ratio)
	{
		this.tired = Mathf.Clamp01(this.tired - recover_ratio);
	}

	/// <summary>
	/// Records the current program, voice and cloth in the player's history, then opens the report
	/// window for the girl.
	/// </summary>
	public void arranged_options_data_reported()
	{
		Globals.self.arrange_history.Add( this.girl_ref.girl_data.generate_history() );
		BigCommonWnd.open_girl_reported_UI( this.girl_ref );
	}

	public PlayerInfo.ArrangeHistory generate_history()
	{
		return new PlayerInfo.ArrangeHistory(){ program = this.live_programs.current, voice = this.voices.current, cloth = this.clothes.current };
	}

	/// <summary>
	/// Builds a history record from the given choices without reading the girl's state.
	/// </summary>
	public PlayerInfo.ArrangeHistory get_arrange( LiveProgramData.LiveProgram program, VoiceData.VoiceStyle voice, ClothStyleData.ClothStyleType cloth )
	{
		return new PlayerInfo.ArrangeHistory(){ program = program, voice = voice, cloth = cloth };
	}

	/// <summary>
	/// Without a result, scores the current program, voice and cloth into arrange_result; with one,
	/// scores the given choices into that object and leaves arrange_result alone, which lets a
	/// choice be previewed before it is applied.
	/// </summary>
	public void evaluate_arrange( EvaluatedResult result = null, VoiceData.VoiceStyle voice_style = VoiceData.VoiceStyle.none_voice, LiveProgramData.LiveProgram program = LiveProgramData.LiveProgram.talk, ClothStyleData.ClothStyleType cloth = ClothStyleData.ClothStyleType.none_cloth_style )
	{
		if( result == null )
		{
			this.arrange_result.girl = this;
			this.arrange_result.trend = this.live_programs.get_current_option_data().trend;
			this.arrange_result.voice_x_program = this.evaluate_voice_x_program( this.voices.current, this.live_programs.current );
			this.arrange_result.clothes_x_program = this.evaluate_clothes_x_program( this.clothes.current, this.live_programs.current );
			// Sum of the two Match values and the trend, for example perfect voice 2, normal cloth
			// 0 and trend 1 give 3, which is normal.
			this.arrange_result.score = (int)this.arrange_result.voice_x_program + (int)this.arrange_result.clothes_x_program + (int)this.arrange_result.trend;
		}
		else
		{
			result.girl = this;
			result.trend = this.live_programs.get_option_data_by_style( program ).trend;
			result.voice_x_program = this.evaluate_voice_x_program( voice_style, program );
			result.clothes_x_program = this.evaluate_clothes_x_program( cloth, program );
			result.score = (int)result.voice_x_program + (int)result.clothes_x_program + (int)result.trend;
		}
	}

	/// <summary>
	/// Computes each persona's fan change per second from live score, traffic, room and exposure,
	/// applies the refuse penalty and sums the total; FansData applies the result.
	/// </summary>
	public class FansIncreaseData
	{
		public GirlData                      girl_data_ref;

		public List<FansIncreaseEffect>		fans_increase_effects = new List<FansIncreaseEffect>();

		public Dictionary< PersonaType, float > fans_increase_list = new Dictionary<PersonaType, float>();//key:persona_type, value: count

		public float				fans_increase_count_per_second;
		public float				program_score_effect;

		/// <summary>
		/// Fixed extra fans per second for each attracted persona and fixed loss for each refused
		/// persona that still has fans.
		/// </summary>
		private float  				attractive_persona_increase = 1;
		private float   			refuse_persona_decrease    = -20;

		/// <summary>
		/// Set by update_data when the room's fan effect is above 1, so get_data_text knows to show
		/// the furniture row.
		/// </summary>
		private bool				has_furnitures_effect;

		public FansIncreaseData()
		{
			fans_increase_list.Add( PersonaType.pupils, 0 );//key:persona_type, value: count
			fans_increase_list.Add( PersonaType.juniors, 0 );//key:persona_type, value: count
			fans_increase_list.Add( PersonaType.seniors, 0 );//key:persona_type, value: count
			fans_increase_list.Add( PersonaType.college_students, 0 );//key:persona_type, value: count
			fans_increase_list.Add( PersonaType.young_staff, 0 );//key:persona_type, value: count
			fans_increase_list.Add( PersonaType.mid_ages, 0 );//key:persona_type, value: count
		}

		/// <summary>
		/// Builds the fan increase rows: the total, room and exposure bonuses, the attracted and
		/// refused personas, the per-persona changes and the active effects, with positive values
		/// plain and negative or zero values marked.
		/// </summary>
		public string[] get_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			if( this.fans_increase_count_per_second > Mathf.Epsilon )
			{
				left_text += MultiLanguageTable.GetText( "fans_increase_in_tooltip", new string[]{ fans_increase_count_per_second.ToString( "+#0.#;-#0.#;0" ) } ) + "\n";
				right_text += "\n";
			}
			else
			{
				left_text += "<红>" + MultiLanguageTable.GetText( "fans_increase_in_tooltip", new string[]{ fans_increase_count_per_second.ToString( "+#0.#;-#0.#;0" ) } ) + "\n";
				right_text += "\n";
			}

			if ( this.has_furnitures_effect )
			{
				left_text += MultiLanguageTable.GetText( "room_beauty_effect_fans_increase", new string[]{ this.girl_data_ref.room_data_ref.beauty.ToString(), ( this.girl_data_ref.room_data_ref.get_room_fans_increase_effect() * 100 - 100 ).ToString( "+#;-#;1" ) } ) + "\n";
				right_text += "\n";
			}

			if( this.girl_data_ref.exposure > Mathf.Epsilon )
			{
				// Exposure 0.4 shows +40 and a multiplier of (1 + 0.2) * 100 = 120.
				left_text += MultiLanguageTable.GetText( "exposure_effect_fans_increase", new string[]{ ( this.girl_data_ref.exposure * 100 ).ToString( "+#;-#;0" ), ( ( 1 + this.girl_data_ref.exposure / 2 ) * 100 ).ToString( "+#;-#;0" ) } ) + "\n";
				right_text += "\n";
			}

			left_text += "\n" + MultiLanguageTable.GetText( "live_score_and_traffic_effect_fans_increase_in_tooltip", null ) +"\n";
			right_text += "\n\n";

			left_text += "\n";
			right_text += "\n";

			string attractive_persona_in_text = string.Empty;
			foreach( PersonaType persona_type in this.girl_data_ref.get_current_program().attractive_persona_types )
			{
				attractive_persona_in_text += MultiLanguageTable.GetText( persona_type.ToString(), null );
				attractive_persona_in_text += "，";
			}
			// Removes the trailing separator, which assumes the current program attracts at least
			// one persona, since an empty string would have no character to remove.
			attractive_persona_in_text = attractive_persona_in_text.Substring( 0, ( attractive_persona_in_text.Length - 1 ) );
			left_text += MultiLanguageTable.GetText( "live_attractive_in_tooltip", new string[]{ attractive_persona_in_text } ) + "\n";
			right_text += "\n";

			string refuse_persona_in_text = string.Empty;
			foreach( PersonaType persona_type in this.girl_data_ref.get_current_program().refuse_persona_types )
			{
				refuse_persona_in_text += MultiLanguageTable.GetText( persona_type.ToString(), null );
				refuse_persona_in_text += "，";
			}
			// The refused list may be empty, so its trailing separator is removed only when text
			// exists.
			if( refuse_persona_in_text != string.Empty )
				refuse_persona_in_text = refuse_persona_in_text.Substring( 0, ( refuse_persona_in_text.Length - 1 ) );
			left_text += MultiLanguageTable.GetText( "live_refuse_in_tooltip", new string[]{ refuse_persona_in_text } ) + "\n";
			right_text += "\n";

			// Only personas with a change beyond epsilon get a row; gains are plain and losses
			// marked.
			foreach( PersonaType key in fans_increase_list.Keys )
			{
				if( fans_increase_list[ key ] > Mathf.Epsilon )
				{
					left_text += MultiLanguageTable.GetText( "fans_count_change", new string[]{ MultiLanguageTable.GetText( key.ToString(), null ), fans_increase_list[ key ].ToString( "+#0.#;-#0.#;0" ) } ) + "\n";
					right_text += "\n";
				}
				else if( fans_increase_list[ key ] < -Mathf.Epsilon )
				{
					left_text += "<红>" + MultiLanguageTable.GetText( "fans_count_change", new string[]{ MultiLanguageTable.GetText( key.ToString(), null ), fans_increase_list[ key ].ToString( "+#0.#;-#0.#;0" ) } ) + "\n";
					right_text += "\n";
				}
			}

			left_text += "\n";
			right_text += "\n";
			foreach( FansIncreaseEffect temp in this.fans_increase_effects )
			{
				if( temp.effect > Mathf.Epsilon )
				{
					left_text += MultiLanguageTable.GetText( temp.evt.name, null ) + "\u3000";
					left_text += MultiLanguageTable.GetText( "during_time", new string[]{ ( temp.evt.duration - temp.evt.counter ).ToString() } ) + "\n";
					right_text += temp.effect.ToString( "+#0.#;-#0.#;0" ) + "\n";
				}
				else
				{
					left_text += "<红>" + MultiLanguageTable.GetText( temp.evt.name, null ) + "\u3000";
					left_text += MultiLanguageTable.GetText( "during_time", new string[]{ ( temp.evt.duration - temp.evt.counter ).ToString() } ) + "\n";
					right_text += temp.effect.ToString( "+#0.#;-#0.#;0" ) + "\n";
				}
			}
			
			// Removes the final newline of both columns; FansData.create_data_text appends the
			// result unchanged.
			left_text = left_text.Substring( 0, ( left_text.Length - 1 ) );
			right_text = right_text.Substring( 0, ( right_text.Length - 1 ) );

			return new string[]{ left_text, right_text };
		}

		/// <summary>
		/// Rebuilds every persona's change from zero each second, so nothing carries over from the
		/// previous call.
		/// </summary>
		public void update_data()
		{
			float temp_fans_increase_count_per_second = 0;

			// Live score 100 is neutral: 200 gives 4 and 50 gives -2.
			this.program_score_effect = ( this.girl_data_ref.live_data.live_score - 100 ) / 25;

			List<PersonaType> keys = new List<PersonaType>( this.fans_increase_list.Keys );
			foreach( var key in keys )
			{
				// Resetting every entry first also decides the check further down, whose first
				// half is therefore true for a persona on its first visit.
				this.fans_increase_list[ key ] = 0;
			}

			this.has_furnitures_effect = false;

			int attractive_persona_count = this.girl_data_ref.get_current_program().attractive_persona_types.Count;
			foreach( PersonaType persona_type in this.girl_data_ref.get_current_program().attractive_persona_types )
			{
				float temp_persona_fans_inc = 0;

				temp_persona_fans_inc += this.program_score_effect;

				// The room multiplier applies only when above 1, and it also turns on the
				// furniture row in the tooltip.
				if( this.girl_data_ref.room_data_ref.get_room_fans_increase_effect() > 1 )
				{
					this.has_furnitures_effect = true;
					temp_persona_fans_inc *= this.girl_data_ref.room_data_ref.get_room_fans_increase_effect();
				}

				// Exposure boosts the push by half its value, so exposure 0.4 multiplies by 1.2.
				temp_persona_fans_inc *= ( 1 + this.girl_data_ref.exposure / 2 );

				// A persona with no fans yet gets no push from the live score; only the fixed
				// increase below reaches it.
				if( this.fans_increase_list[ persona_type ] < Mathf.Epsilon && this.girl_data_ref.fans_data.fans_list[ persona_type ] < Mathf.Epsilon )
				{
					temp_persona_fans_inc = 0;
				}

				// Turns the push into a share of traffic: a push of 4 gives (0.7 - 0.7/1.06) /
				// 1000 = 0.0000396, so 100000 traffic adds about 3.96; a negative push gives a
				// negative share and loses fans.
				float extractive_coefficient = ( -0.70f / ( 1 + 0.015f * temp_persona_fans_inc ) + 0.70f ) / 1000 ;
				this.fans_increase_list[ persona_type ] = extractive_coefficient * this.girl_data_ref.traffic_data.get_traffic_to_persona( persona_type );

				// Every attracted persona gains 1 per second regardless of score, which is what
				// lets a persona with no fans start growing.
				this.fans_increase_list[ persona_type ] += this.attractive_persona_increase;
				foreach( FansIncreaseEffect temp in this.fans_increase_effects )
				{
					// Each effect is split evenly over the attracted personas, so an effect of 6
					// over three personas adds 2 to each.
					this.fans_increase_list[ persona_type ] += temp.effect / attractive_persona_count;
				}

				if( Globals.test_fans_letter )
				{
					this.fans_increase_list[ persona_type ] += 1000;
				}

				temp_fans_increase_count_per_second += this.fans_increase_list[ persona_type ];
			}

			// A refused persona that has fans loses 20 per second in addition to anything gained
			// above; one with no fans is set to 0.
			foreach( PersonaType persona_type in this.girl_data_ref.get_current_program().refuse_persona_types )
			{
				if( this.girl_data_ref.fans_data.fans_list[ persona_type ] > Mathf.Epsilon )
				{
					this.fans_increase_list[ persona_type ] += this.refuse_persona_decrease;
				}
				else
				{
					this.fans_increase_list[ persona_type ] = 0;
				}

				temp_fans_increase_count_per_second += this.fans_increase_list[ persona_type ];
			}
			
			this.fans_increase_count_per_second = temp_fans_increase_count_per_second;
		}
	}

	public FansIncreaseData fans_increase_data;

	/// <summary>
	/// Work coefficient and tip keys returned by GetTiredWorkCoef.
	/// </summary>
	public class TiredData : ActorData
	{
		public float		work_coef;
		public string		tired_tip;
		public string		recover_tip;
		
		public TiredData( float coef, string tired, string recover )
		{
			this.work_coef = coef;
			this.tired_tip = tired;
			this.recover_tip = recover;
		}
	};

	/// <summary>
	/// Used by BadPublicOpinionData, where every 10 points above 80 adds one percent per second to
	/// the decrease.
	/// </summary>
	public int EQ;

	public LiveData live_data;

	/// <summary>
	/// Computes live_score from additive parts for program, voice, cloth, shoes, looks, facilities
	/// and abilities, then applies the tired, satisfaction and bad opinion multipliers; each part
	/// is also stored for the tooltip.
	/// </summary>
	public class LiveData : TooltipData
	{
		public float live_score;
		public float program_effect;
		public float voice_effect;
		public float cloth_effect;
		public float shoes_effect;
		public float bad_public_opinion_effect;
		public float look_effect;
		public float facilities_effect_by_mic;
		public float facilities_effect_by_bg_board;
		public float tired_effect;
		public float satisfaction_effect;
		public float sexy_live_effect;

		public LiveData()
		{
		}

		/// <summary>
		/// Lists every part of live_score in the order update_data adds them, using the values
		/// cached by the last update_data.
		/// </summary>
		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			left_text += MultiLanguageTable.GetText( "live_score_in_tooltip", new string[]{ live_score.ToString( "F0" ) } ) + "\n\n";

			right_text += "\n\n";

			// program
			left_text += MultiLanguageTable.GetText( "live_program_base_live_score_add", new string[]{ MultiLanguageTable.GetText( this.girl_data_ref.get_current_program().program.ToString(), null ) } ) + "\n";
			// The program's fixed base score, the same value update_data adds first.
			right_text += this.girl_data_ref.get_current_program().base_live_score_add.ToString( "+#;-#;0" ) + "\n";

			left_text += MultiLanguageTable.GetText( this.girl_data_ref.get_current_program().trend + "_desc", null ) + "\n";
			right_text += this.program_effect.ToString( "+#;-#;0" ) + "\n";
			// Program level bonus as a percent: (level - 1) / 4, so level 3 shows +50%.
			left_text += "\u3000\u3000" + MultiLanguageTable.GetText( "program_level", new string[]{ this.girl_data_ref.get_current_program().level.ToString() } ) + "\u3000";
			left_text +=  "+" +   ( ( this.girl_data_ref.get_current_program().level - 1 ) / 4.0f * 100 ).ToString( "F0" ) + "%\n";
			right_text += "\n";
			if( this.girl_data_ref.is_doing_sexy_live() )
			{
				left_text += MultiLanguageTable.GetText( "sexy_live_in_tooltip", null ) + "\n";
				right_text += this.sexy_live_effect.ToString( "+#;-#;0" ) + "\n";
			}
			// Ability rows appear only when the ability part is at least 1; each case prints its
			// program's weighted talk, game or art contributions as in score_add_by_ability, then
			// three skill trend rows with three blank right rows to match.
			if( this.score_add_by_ability( this.girl_data_ref.get_current_program().program ) >= 1 )
				switch( girl_data_ref.get_current_program().program )
				{
				case LiveProgramData.LiveProgram.talk:
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + girl_data_ref.attractive_ability_data.live_score_effect_talk().ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";

					break;
				case LiveProgramData.LiveProgram.taobao:
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.eat:
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.sing:
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.8f ).ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f ).ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "-\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "++\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.dance:
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 1.0f ).ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f ).ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "-\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "+++\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.yoga:
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 1.0f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "++\n";

					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.zhai_dance:
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.6f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.5f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "++\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.guang_bo_ti_cao:
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.6f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "-\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "++\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.pubg:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.7f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.5f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.dota:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.9f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";

					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.game_3dm:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.5f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.8f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.game_steam_4399:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.wang_zhe_rong_yao:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.8f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.tan_wan_lan_yue:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.mi_ni_block:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.5f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";
				
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.lol:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f ).ToString( "F0" ) + "\n";
			
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.fate_go:
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.2f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.8f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "+\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.cam_girls:
					left_text += MultiLanguageTable.GetText( "talk_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 1.0f ).ToString( "F0" ) + "\n";
					left_text += MultiLanguageTable.GetText( "game_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 1.0f ).ToString( "F0" ) + "\n";
					left_text += MultiLanguageTable.GetText( "art_score", null ) + "\n";
					right_text += "+" + ( this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 1.0f ).ToString( "F0" ) + "\n";
					
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "++\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "++\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.sleep:
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
				case LiveProgramData.LiveProgram.homework:
					left_text += MultiLanguageTable.GetText( "talk_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "game_skilled_inc_dec", null ) + "--\n";
					left_text += MultiLanguageTable.GetText( "art_skilled_inc_dec", null ) + "--\n";
					
					right_text += "\n\n\n";
					break;
			}

			// program end

			// voice start
			left_text += MultiLanguageTable.GetText( girl_data_ref.get_current_voice_match_result_str(), null ) + "\n";
			// The voice effect cached by update_data, printed with its sign.
			right_text += this.voice_effect.ToString( "+#;-#;0" ) + "\n";
			left_text += "\u3000\u3000" + MultiLanguageTable.GetText( "voice_level", new string[]{ this.girl_data_ref.get_current_voice().level.ToString() } ) + "\u3000";
			left_text +=  "+" +   ( ( this.girl_data_ref.get_current_voice().level - 1 ) / 4.0f * 100 ).ToString( "F0" ) + "%\n";
			right_text += "\n";
			//voice end

			// clothes start
			left_text += MultiLanguageTable.GetText( girl_data_ref.get_current_cloth_match_result_str(), null ) + "\n";
			right_text += this.cloth_effect.ToString("+#;-#;0") + "\n";
			// clothes end

			// shoes start
			left_text += MultiLanguageTable.GetText( girl_data_ref.get_current_shoes_match_result_str(), null ) + "\n";
			right_text += this.shoes_effect.ToString("+#;-#;0") + "\n";
			// shoes end

			// look start
			if( this.look_effect > Mathf.Epsilon )
			{
				left_text += MultiLanguageTable.GetText( "girl_look_effect_in_tooltip", null ) + "\n";
				right_text += this.look_effect.ToString("+#;-#;0") + "\n";
			}
			else
			{
				left_text += "<红>" + MultiLanguageTable.GetText( "girl_look_effect_in_tooltip", null ) + "\n";
				right_text += this.look_effect.ToString("+#;-#;0") + "\n";
			}
			// look end

			// MIC start
			if( !Mathf.Approximately( facilities_effect_by_mic, 0 ) )
			{
				left_text += MultiLanguageTable.GetText( "mic_effect_in_tooltip", null ) + "\n";
				right_text += facilities_effect_by_mic.ToString( "+#;-#;0" ) + "\n";
			}
			// MIC end

			// bg board start
			if( !Mathf.Approximately( facilities_effect_by_bg_board, 0 ) )
			{
				left_text += MultiLanguageTable.GetText( "bg_board_effect_in_tooltip", null ) + "\n";
				right_text += facilities_effect_by_bg_board.ToString( "+#;-#;0" ) + "\n";
			}
			// bg board end

			// FURNITURES start
			if( this.girl_data_ref.room_data_ref.table_desk_suit_unlocked_with_livetable )
			{
				if( ( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.homework || this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.eat ) )
				{
					left_text += MultiLanguageTable.GetText( "furnitures_effect_in_tooltip", null ) + "\n";
					right_text += this.girl_data_ref.room_data_ref.room_live_score_for_desk_program.ToString( "+#;-#;0" ) + "\n";
				}
			}
			// FURNITURES end

			// tired start effect
			left_text += MultiLanguageTable.GetText( this.girl_data_ref.get_tired_effect_str(), null ) + "\n";
			// The percent format multiplies by 100 and adds the sign, so 0.1 prints as +10%, -0.3
			// as -30% and zero as an empty string.
			right_text += this.tired_effect.ToString( "+#%;-#%;\'\'" ) + "\n";
			// tired end

			// satisfaction start effect
			left_text += MultiLanguageTable.GetText( this.girl_data_ref.get_satisfaction_effect_str_in_live_data(), null ) + "\n";
			right_text += this.satisfaction_effect.ToString( "+#%;-#%;\'\'" ) + "\n";
			// satisfaction end
			
			// bad opinion start
			if( !Mathf.Approximately( bad_public_opinion_effect, 0 ) )
			{
				left_text += MultiLanguageTable.GetText( "bad_public_opinion_effect_in_tooltip", null ) + "\n";
				// Negated so the reduction shows as a minus, for example index 2 gives 0.2 and
				// prints as -20%.
				right_text += ( -this.bad_public_opinion_effect ).ToString( "+#%;-#%;\'\'" ) + "\n";
			}
			// bad opinion end
			
			left_text = left_text.Substring( 0, ( left_text.Length - 1 ) );
			right_text = right_text.Substring( 0, ( right_text.Length - 1 ) );
			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		/// <summary>
		/// Additive parts first, then the two multipliers, a clamp, the opinion multiplier and
		/// another clamp. A sum of 200 with tired 0.2 (+0.1) and satisfaction 0.6 (0) gives 220,
		/// and an index of 2 then gives 220 * 0.8 = 176.
		/// </summary>
		public override void update_data()
		{
			float temp_live_score = 0;

			// program
			temp_live_score += this.girl_data_ref.get_current_program().base_live_score_add;
			// Trend effect scaled by level: a talented program at level 5 gives 30 * (1 + 4/4) =
			// 60, and an untalented one at level 1 gives -20.
			this.program_effect = this.girl_data_ref.get_trend_effect() * ( 1 + ( girl_data_ref.get_current_program().level - 1 ) / 4.0f );
			temp_live_score += this.program_effect;
			// program end
			
			// voice start
			this.voice_effect = (int)this.girl_data_ref.arrange_result.voice_x_program * 10 * ( 1 + ( girl_data_ref.get_current_voice().level - 1 ) / 5.0f );
			// Voice effect is the match value times 10 times 1 + (level - 1)/5, read from
			// arrange_result, so a perfect voice at level 3 gives 2 * 10 * 1.4 = 28.
			temp_live_score += this.voice_effect;
			// voice end

			// clothes start
			this.cloth_effect = (int)this.girl_data_ref.arrange_result.clothes_x_program * 10;
			// Cloth effect is the match value from arrange_result times 10, from -10 to 20.
			temp_live_score += this.cloth_effect;
			// clothes end

			// shoes start
			GirlData.Match shoes_x_clothes = this.girl_data_ref.evaluate_shoes_x_cloth( this.girl_data_ref.shoes_datas.get_current_option_data().style, this.girl_data_ref.get_current_cloth().style );
			this.shoes_effect = (int)shoes_x_clothes * 10;
			temp_live_score += this.shoes_effect;
			// shoes end

			// look start
			this.look_effect = this.girl_data_ref.attractive_ability_data.look_data.look_score / 3;
			// One third of the look score, so 45 adds 15 and a negative look score lowers the
			// total.
			temp_live_score += this.look_effect;
			// look end

			// MIC start
			this.facilities_effect_by_mic = this.girl_data_ref.facilities_tooltip_data.mic_live_score_add;
			// Facility bonuses are taken from FacilitiesTooltipData as it last computed them.
			temp_live_score += this.facilities_effect_by_mic;
			// MIC end

			// bg board start
			this.facilities_effect_by_bg_board = this.girl_data_ref.facilities_tooltip_data.bg_board_live_score_add;
			temp_live_score += this.facilities_effect_by_bg_board;
			// bg board end

			// FURNITURES start
			if( this.girl_data_ref.room_data_ref.table_desk_suit_unlocked_with_livetable )
			{
				// The desk bonus applies only when the desk set is unlocked and the program is
				// homework or eat.
				if( ( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.homework || this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.eat ) )
				{
					temp_live_score += this.girl_data_ref.room_data_ref.room_live_score_for_desk_program;
				}
			}
			// FURNITURES end

			// ability score add start
			temp_live_score += this.score_add_by_ability( this.girl_data_ref.get_current_program().program );
			// ability score add end

			// sexy live start
			this.sexy_live_effect = 0;
			// A sexy outfit, as decided by is_doing_sexy_live, adds a flat 50 before the
			// multipliers.
			if( this.girl_data_ref.is_doing_sexy_live() )
			{
				this.sexy_live_effect = 50;
				temp_live_score += sexy_live_effect;
			}
			// sexy live end

			// tired start effect
			this.tired_effect = girl_data_ref.get_tired_effect();
			// Tired effect from -0.6 to +0.1, so very tired cuts the score to 40 percent.
			temp_live_score *= 1 + this.tired_effect;
			// tired end

			// satisfaction start effect
			this.satisfaction_effect = girl_data_ref.get_satisfaction_effect();
			// Satisfaction effect from -0.6 to +0.1, applied after the tired multiplier.
			temp_live_score *= 1 + this.satisfaction_effect;
			// satisfaction end

			if( temp_live_score < Mathf.Epsilon )
				temp_live_score = 0;

			// bad opinion start
			this.bad_public_opinion_effect = girl_data_ref.bad_public_opinion_data.index / 10;
			// Each index point removes 10 percent, so an index of 10 or more ends at 0 after the
			// clamp below.
			temp_live_score *= 1 - this.bad_public_opinion_effect;
			// bad opinion end
			
			if( temp_live_score < Mathf.Epsilon )
				temp_live_score = 0;

			// Stored only once all steps are done; gift, fan and level code read this value.
			this.live_score = temp_live_score;
		}

		/// <summary>
		/// Ability part of live_score: the quarter-size skill values from AttractiveAbilityData
		/// weighted by the current program, for example sing gives art * 0.8 + talk * 0.2, and
		/// programs not listed give 0.
		/// </summary>
		public float score_add_by_ability( LiveProgramData.LiveProgram program )
		{
			if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.talk )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_talk();
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.taobao )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.eat )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.sing )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.8f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.dance )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_art() + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.yoga )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_art() + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.zhai_dance )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.6f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.5f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.guang_bo_ti_cao )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_art() * 0.6f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.pubg )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.7f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.5f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.dota )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.9f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.game_3dm )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.5f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.8f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.game_steam_4399 )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.wang_zhe_rong_yao )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.8f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.2f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.tan_wan_lan_yue )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.7f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.mi_ni_block )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.5f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.lol )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.6f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.3f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.fate_go )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() * 0.2f + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() * 0.8f;
			}
			else if( this.girl_data_ref.get_current_program().program == LiveProgramData.LiveProgram.cam_girls )
			{
				return this.girl_data_ref.attractive_ability_data.live_score_effect_game() + this.girl_data_ref.attractive_ability_data.live_score_effect_talk() + this.girl_data_ref.attractive_ability_data.live_score_effect_art();
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Bands above 300, 200 and 100 map to perfect, good and normal; exactly 300 is still good.
		/// </summary>
		public GirlData.Match get_live_level()
		{
			if( this.live_score > 300 )
				return GirlData.Match.perfect;
			else if( this.live_score > 200 )
				return GirlData.Match.good;
			else if( this.live_score > 100 )
				return GirlData.Match.normal;
			else
				return GirlData.Match.bad;
		}
	}

	/// <summary>
	/// Works out the facility bonuses of the girl's room, face score, microphone and background
	/// board, which LookData and LiveData read, and lists the facilities and shoes in a tooltip.
	/// </summary>
	public class FacilitiesTooltipData : TooltipData
	{
		public float face_score_add;
		public float mic_live_score_add;
		public float bg_board_live_score_add;

		public RoomData room_ref;

		public FacilitiesTooltipData()
		{

		}

		public override void create_data_text()
		{
			string left_text = string.Empty;
			string right_text = string.Empty;

			// The face bonus is rebuilt from zero because get_facility_effect_str adds to it for
			// every facility it visits.
			this.face_score_add = 0;
			foreach( var f in this.girl_data_ref.room_data_ref.facilities.options )
			{
				if( f.level >= 1 )
				{
					if( f.type == FacilityData.Facility.background_board )
					{
						left_text += MultiLanguageTable.GetText( this.girl_data_ref.room_data_ref.bg_board_datas.get_current_option_data().style.ToString(), null ) + "\n";
						right_text += "\n";
					}
					else
					{
						left_text += MultiLanguageTable.GetText( f.name.ToString(), null ) + "\n";
						right_text += "\n";
					}

					// Building the row text also updates the bonus fields as a side effect.
					foreach( string temp in this.get_facility_effect_str( f, true ) )
					{
						left_text += "\u3000\u3000" + temp + "\n";
						right_text += "\n";
					}
				}
			}

			// The current shoes and their height bonus always close the tooltip.
			left_text += MultiLanguageTable.GetText( this.girl_data_ref.shoes_datas.get_current_option_data().style.ToString(), null ) + "\n";
			right_text += "\n";
			left_text += "\u3000\u3000" + MultiLanguageTable.GetText( "height_add_in_tooltip", new string[]{ this.girl_data_ref.shoes_datas.get_current_option_data().height_add.ToString() } );
			right_text += string.Empty;

			this.left_texts = Regex.Split(left_text,"\n", RegexOptions.IgnorePatternWhitespace);
			this.right_texts = Regex.Split(right_text,"\n", RegexOptions.IgnorePatternWhitespace);
		}

		/// <summary>
		/// Returns the effect rows for one facility and, as a side effect, adds to face_score_add
		/// and sets the microphone and background board bonuses; update_data calls it just for
		/// those side effects.
		/// </summary>
		public List<string> get_facility_effect_str( FacilityData facility, bool is_train_wnd = true )
		{
			List<string> strings = new List<string>();

			// effect on face_score
			if( !Mathf.Approximately( facility.face_score_add, 0 ) )
			{
				// Face bonus per level times the level, so 3 per level at level 2 adds 6.
				face_score_add += facility.face_score_add * facility.level;
				string face_score_add_text = MultiLanguageTable.GetText( "face_score_add_in_tooltip", new string[]{ ( facility.face_score_add * facility.level ).ToString("+#;-#;0") } );
				strings.Add( face_score_add_text );
			}

			if( facility.type == FacilityData.Facility.MIC )
			{
				mic_live_score_add = 0;
				if( this.girl_data_ref.live_programs.get_current_option_data().program == LiveProgramData.LiveProgram.sing )
				{
					strings.Add( MultiLanguageTable.GetText( "MIC_effect_in_sing_in_tooltip", new string[]{ facility.sing_live_score_add.ToString() } ) );
					// The microphone helps only the sing program: base 10 at level 3 gives 10 + 2
					// * 5 = 20; any other program gets 0.
					mic_live_score_add += facility.sing_live_score_add + ( facility.level - 1 ) * 5;
				}
				else
				{
					strings.Add( MultiLanguageTable.GetText( "MIC_effect_can_sing_better_in_tooltip", null ) );
				}
			}

			if( facility.type == FacilityData.Facility.falsies )
			{
				strings.Add( MultiLanguageTable.GetText( "falsies_effect_in_tooltip" , null ) );
			}

			if( facility.type == FacilityData.Facility.desk )
			{
				strings.Add( MultiLanguageTable.GetText( "desc_effect_in_tooltip" , null ) );
			}

			if( facility.type == FacilityData.Facility.background_board )
			{
				bg_board_live_score_add = 0;

				GirlData.Match bg_board_x_program = this.girl_data_ref.evaluate_bg_board_x_program( this.girl_data_ref.room_data_ref.bg_board_datas.get_current_option_data().style, this.girl_data_ref.get_current_program().program );
				// The board match is only good or normal, so the bonus is 10 or 0.
				this.bg_board_live_score_add = (int)bg_board_x_program * 10;

				string bg_board_match_result_in_tooltip = MultiLanguageTable.GetText( this.girl_data_ref.get_current_bg_board_match_result_str( bg_board_x_program ), new string[]{ this.bg_board_live_score_add.ToString() } );

				strings.Add( bg_board_match_result_in_tooltip );

			}

			return strings;
		}

		/// <summary>
		/// Recomputes the bonus fields without using the text by calling get_facility_effect_str
		/// for each facility of level 1 or more.
		/// </summary>
		public override void update_data()
		{
			this.face_score_add = 0;
			foreach( var f in this.girl_data_ref.room_data_ref.facilities.options )
			{
				if( f.level >= 1 )
				{
					this.get_facility_effect_str( f, false );
				}
			}
		}
	}

	/// <summary>
	/// Maps a board match to a localization key: good gives good_bg_board and every other value
	/// normal_bg_board.
	/// </summary>
	public string get_current_bg_board_match_result_str( GirlData.Match match )
	{
		switch( match )
		{
		case GirlData.Match.perfect:
			return "normal_bg_board";
		case GirlData.Match.good:
			return "good_bg_board";
		case GirlData.Match.normal:
			return "normal_bg_board";
		case GirlData.Match.bad:
			return "normal_bg_board";
		}

		return "normal_bg_board";
	}

	/// <summary>
	/// Text key for the voice match stored in arrange_result, so it reflects the last
	/// evaluate_arrange.
	/// </summary>
	public string get_current_voice_match_result_str()
	{
		switch( this.arrange_result.voice_x_program )
		{
		case GirlData.Match.perfect:
			return "perfect_voice_x_program_in_tooltip";
		case GirlData.Match.good:
			return "good_voice_x_program_in_tooltip";
		case GirlData.Match.normal:
			return "normal_voice_x_program_in_tooltip";
		case GirlData.Match.bad:
			return "bad_voice_x_program_in_tooltip";
		}

		return "normal_voice_x_program_in_tooltip";
	}

	/// <summary>
	/// Text key for the cloth match stored in arrange_result.
	/// </summary>
	public string get_current_cloth_match_result_str()
	{
		switch( this.arrange_result.clothes_x_program )
		{
		case GirlData.Match.perfect:
			return "perfect_clothes_x_program_in_tooltip";
		case GirlData.Match.good:
			return "good_clothes_x_program_in_tooltip";
		case GirlData.Match.normal:
			return "normal_clothes_x_program_in_tooltip";
		case GirlData.Match.bad:
			return "bad_clothes_x_program_in_tooltip";
		}

		return "normal_clothes_x_program_in_tooltip";
	}

	/// <summary>
	/// Evaluates the current shoes against the current cloth on each call and returns its text key.
	/// </summary>
	public string get_current_shoes_match_result_str()
	{
		GirlData.Match shoes_x_cloth = this.evaluate_shoes_x_cloth( this.shoes_datas.get_current_option_data().style, get_current_cloth().style );
		switch( shoes_x_cloth )
		{
		case GirlData.Match.perfect:
			return "perfect_shoes_x_cloth";
		case GirlData.Match.good:
			return "good_shoes_x_cloth";
		case GirlData.Match.normal:
			return "normal_shoes_x_cloth";
		case GirlData.Match.bad:
			return "bad_shoes_x_cloth";
		}

		return "normal_shoes_x_cloth";
	}

	/// <summary>
	/// Trend value used by LiveData before level scaling: talented 30, accept 10, anything else
	/// -20.
	/// </summary>
	public float get_trend_effect()
	{
		GirlLiveOptionData.Trend trend = this.get_current_program().trend;

		if( trend == GirlLiveOptionData.Trend.talented )
		{
			return 30;
		}
		else if( trend == GirlLiveOptionData.Trend.accept )
		{
			return 10;
		}
		else
		{
			return - 20;
		}
	}

	/// <summary>
	/// Tired bands: above 0.7 gives -0.6, above 0.5 gives -0.3, above 0.3 gives 0 and 0.3 or below
	/// gives +0.1.
	/// </summary>
	public float get_tired_effect()
	{
		if( tired > 0.7f )
		{
			return - 0.6f;
		}
		else if( tired <= 0.7f && tired > 0.5f )
		{
			return - 0.3f;
		}
		else if( tired <= 0.5f && tired > 0.3f )
		{
			return 0;
		}
		else if( tired <= 0.3f )
		{
			return 0.1f;
		}
		
		return 0;
	}

	/// <summary>
	/// Text keys for the same tired bands as get_tired_effect.
	/// </summary>
	public string get_tired_effect_str()
	{
		if( tired > 0.7f )
		{
			return "girl_very_tired_in_effect";
		}
		else if( tired <= 0.7f && tired > 0.5f )
		{
			return "girl_tired_in_effect";
		}
		else if( tired <= 0.5f && tired > 0.3f )
		{
			return "girl_normal_in_effect";
		}
		else if( tired <= 0.3f )
		{
			return "girl_not_tired_in_effect";
		}

		return "girl_normal_in_effect";
	}

	/// <summary>
	/// Satisfaction bands, the mirror of tired: above 0.7 gives +0.1, above 0.5 gives 0, above 0.3
	/// gives -0.3 and 0.3 or below gives -0.6.
	/// </summary>
	public float get_satisfaction_effect()
	{
		if( satisfaction > 0.7f )
		{
			return 0.1f;
		}
		else if( satisfaction <= 0.7f && satisfaction > 0.5f )
		{
			return 0;
		}
		else if( satisfaction <= 0.5f && satisfaction > 0.3f )
		{
			return - 0.3f;
		}
		else if( satisfaction <= 0.3f )
		{
			return - 0.6f;
		}
	
		return 0;
	}

	/// <summary>
	/// Text keys for the same satisfaction bands.
	/// </summary>
	public string get_satisfaction_effect_str()
	{
		if( satisfaction > 0.7f )
		{
			return "satisfaction_high_in_effect";
		}
		else if( satisfaction <= 0.7f && satisfaction > 0.5f )
		{
			return "satisfaction_normal_in_effect";
		}
		else if( satisfaction <= 0.5f && satisfaction > 0.3f )
		{
			return "satisfaction_low_in_effect";
		}
		else if( satisfaction <= 0.3f )
		{
			return "satisfaction_very_low_in_effect";
		}
		
		return "satisfaction_normal_in_effect";
	}

    /// <summary>
    /// Dismissal text key chosen by the same satisfaction bands.
    /// </summary>
    public string get_fire_words_by_satisfaction()
    {
        if (satisfaction > 0.7f)
        {
            return "perfect_job";
        }
        else if (satisfaction <= 0.7f && satisfaction > 0.5f)
        {
            return "good_job";
        }
        else if (satisfaction <= 0.5f && satisfaction > 0.3f)
        {
            return "normal_job";
        }
        else if (satisfaction <= 0.3f)
        {
            return "bad_job";
        }

        return "normal_job";
    }

    /// <summary>
    /// Dismissal salary multiplier by the same bands: 1.5, 1.8, 2.2 and 3, so lower satisfaction
    /// costs more.
    /// </summary>
    public float get_fire_salary_increase_by_satisfaction()
    {
        if (satisfaction > 0.7f)
        {
            return 1.5f;
        }
        else if (satisfaction <= 0.7f && satisfaction > 0.5f)
        {
            return 1.8f;
        }
        else if (satisfaction <= 0.5f && satisfaction > 0.3f)
        {
            return 2.2f;
        }
        else if (satisfaction <= 0.3f)
        {
            return 3;
        }

        return 2.2f;
    }

	/// <summary>
	/// Satisfaction text keys used in the live score tooltip.
	/// </summary>
	public string get_satisfaction_effect_str_in_live_data()
	{
		if( satisfaction > 0.7f )
		{
			return "satisfaction_high_in_effect_in_live_data";
		}
		else if( satisfaction <= 0.7f && satisfaction > 0.5f )
		{
			return "satisfaction_normal_in_effect_in_live_data";
		}
		else if( satisfaction <= 0.5f && satisfaction > 0.3f )
		{
			return "satisfaction_low_in_effect_in_live_data";
		}
		else if( satisfaction <= 0.3f )
		{
			return "satisfaction_very_low_in_effect_in_live_data";
		}
		
		return "satisfaction_normal_in_effect_in_live_data";
	}

	/// <summary>
	/// Fixed voice and program table checked from the top, where the first branch that matches
	/// wins: perfect, then good, then bad, with normal for any pair not listed. For sleep, only
	/// wordless is perfect and any other voice is bad.
	/// </summary>
	public GirlData.Match evaluate_voice_x_program( VoiceData.VoiceStyle voice_style, LiveProgramData.LiveProgram program )
	{
		if( ( voice_style == VoiceData.VoiceStyle.childish 		&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||//perfect

		   ( voice_style == VoiceData.VoiceStyle.friendly 		&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet    		&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
		   ( voice_style == VoiceData.VoiceStyle.friendly 		&& program == LiveProgramData.LiveProgram.eat ) ||
		   ( voice_style == VoiceData.VoiceStyle.spicy    		&& program == LiveProgramData.LiveProgram.game_3dm ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.fate_go ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet    		&& program == LiveProgramData.LiveProgram.fate_go ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.lol ) ||
		   ( voice_style == VoiceData.VoiceStyle.spicy    		&& program == LiveProgramData.LiveProgram.lol ) ||
		   ( voice_style == VoiceData.VoiceStyle.cool     		&& program == LiveProgramData.LiveProgram.homework ) ||
		   ( voice_style == VoiceData.VoiceStyle.wordless 		&& program == LiveProgramData.LiveProgram.homework ) ||
		   ( voice_style == VoiceData.VoiceStyle.friendly 		&& program == LiveProgramData.LiveProgram.homework ) ||
		   ( voice_style == VoiceData.VoiceStyle.childish 		&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
		   ( voice_style == VoiceData.VoiceStyle.friendly 		&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
		   ( voice_style == VoiceData.VoiceStyle.feminine 		&& program == LiveProgramData.LiveProgram.sing ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet    		&& program == LiveProgramData.LiveProgram.sing ) ||
		   ( voice_style == VoiceData.VoiceStyle.spicy    		&& program == LiveProgramData.LiveProgram.pubg ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.pubg ) ||
		   ( voice_style == VoiceData.VoiceStyle.spicy    		&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
		   ( voice_style == VoiceData.VoiceStyle.spicy    		&& program == LiveProgramData.LiveProgram.dota ) ||
		   ( voice_style == VoiceData.VoiceStyle.cool     		&& program == LiveProgramData.LiveProgram.dota ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet    		&& program == LiveProgramData.LiveProgram.taobao ) ||
		   ( voice_style == VoiceData.VoiceStyle.friendly 		&& program == LiveProgramData.LiveProgram.taobao ) ||
		   ( voice_style == VoiceData.VoiceStyle.wordless 		&& program == LiveProgramData.LiveProgram.sleep ) ||
		   ( voice_style == VoiceData.VoiceStyle.dirty 			&& program == LiveProgramData.LiveProgram.talk ) ||
		   ( voice_style == VoiceData.VoiceStyle.feminine 		&& program == LiveProgramData.LiveProgram.talk ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet    		&& program == LiveProgramData.LiveProgram.talk ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny    		&& program == LiveProgramData.LiveProgram.talk ) ||
		   ( voice_style == VoiceData.VoiceStyle.dirty 			&& program == LiveProgramData.LiveProgram.yoga ) ||
		   ( voice_style == VoiceData.VoiceStyle.feminine 		&& program == LiveProgramData.LiveProgram.yoga ) ||
		   ( voice_style == VoiceData.VoiceStyle.feminine 		&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
		   ( voice_style == VoiceData.VoiceStyle.sweet 			&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
		   ( voice_style == VoiceData.VoiceStyle.dirty 			&& program == LiveProgramData.LiveProgram.dance ) ||
		   ( voice_style == VoiceData.VoiceStyle.cool 			&& program == LiveProgramData.LiveProgram.dance ) ||
		   ( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
		   ( voice_style == VoiceData.VoiceStyle.funny 			&& program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.perfect;
		}
		else if( ( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
		   		( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.fate_go ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.lol ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.lol ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.lol ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.pubg ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.pubg ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( voice_style == VoiceData.VoiceStyle.friendly	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.feminine	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.taobao ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.talk ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.talk ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.feminine	&& program == LiveProgramData.LiveProgram.dance ) ||
				( voice_style == VoiceData.VoiceStyle.sweet 	&& program == LiveProgramData.LiveProgram.dance ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
				( voice_style == VoiceData.VoiceStyle.friendly 	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
				( voice_style == VoiceData.VoiceStyle.wordless	&& program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.good;
		}
		else if( ( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.wordless	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.wordless	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( voice_style != VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.sleep ) ||
				( voice_style != VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.funny 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.feminine 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.talk ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.talk ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.dance ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.dance ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.dance ) ||
				( voice_style == VoiceData.VoiceStyle.none_voice 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( voice_style == VoiceData.VoiceStyle.wordless 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.spicy 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.cool 		&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.childish 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( voice_style == VoiceData.VoiceStyle.dirty 	&& program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.bad;
		}
		else
		{
			return GirlData.Match.normal;
		}
	}

	/// <summary>
	/// Fixed cloth and program table, checked perfect, then good, then bad, with normal for
	/// unlisted pairs; a pair in more than one list takes the first, so none_cloth_style with eat
	/// is good.
	/// </summary>
	public GirlData.Match evaluate_clothes_x_program( ClothStyleData.ClothStyleType cloth_style, LiveProgramData.LiveProgram program )
	{
		if(
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.sing ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.sleep ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.talk ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.yoga ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
			( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.sleep ) ||
			( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.sleep ) ||
			( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.taobao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue) ||
			( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.eat ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.yoga ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.dance ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.talk ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.sing ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.dota ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.lol ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.eat ) ||
			( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.pubg ) ||
			( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 		 && program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.perfect;
		}
		else if( ( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.eat ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.eat ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.lol ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.lol ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.homework ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style && program == LiveProgramData.LiveProgram.sing ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style			 && program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.dota ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.pubg ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.pubg ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.pubg ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.sleep ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style && program == LiveProgramData.LiveProgram.talk ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.dance ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
				( cloth_style == ClothStyleData.ClothStyleType.casual_cloth_style 	&& program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.good;
		}
		else if( ( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style && program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( cloth_style == ClothStyleData.ClothStyleType.elegant_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.sing ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.talk ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.dance ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sport_cloth_style 	&& program == LiveProgramData.LiveProgram.taobao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.zhai_dance ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.yoga ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.yoga ) ||
				( cloth_style == ClothStyleData.ClothStyleType.none_cloth_style 			 && program == LiveProgramData.LiveProgram.eat ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
				( cloth_style == ClothStyleData.ClothStyleType.funny_cloth_style 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
				( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) )
		{
			return GirlData.Match.bad;
		}
		else
		{
			return GirlData.Match.normal;
		}
	}

	/// <summary>
	/// Fixed shoes and cloth table in the same perfect, good, bad order with normal for the rest;
	/// none_shoes with sexy_cloth_style matches the perfect list first.
	/// </summary>
	public GirlData.Match evaluate_shoes_x_cloth( ShoesData.ShoesStyle shoes_style, ClothStyleData.ClothStyleType cloth )
	{
		if(	( shoes_style == ShoesData.ShoesStyle.none_shoes && cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.sport_shoes 	&& cloth == ClothStyleData.ClothStyleType.sport_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.sneakers 		&& cloth == ClothStyleData.ClothStyleType.casual_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.dance_shoes 	&& cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.dance_shoes 	&& cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.high_heels 	&& cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.high_heels 	&& cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
		   	( shoes_style == ShoesData.ShoesStyle.slippers 		&& cloth == ClothStyleData.ClothStyleType.funny_cloth_style ) )
		{
			return GirlData.Match.perfect;
		}
		else if( ( shoes_style == ShoesData.ShoesStyle.none_shoes && cloth == ClothStyleData.ClothStyleType.funny_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sport_shoes 	&& cloth == ClothStyleData.ClothStyleType.casual_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sport_shoes && cloth == ClothStyleData.ClothStyleType.none_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sport_shoes 	&& cloth == ClothStyleData.ClothStyleType.funny_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sneakers 		&& cloth == ClothStyleData.ClothStyleType.sport_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sneakers && cloth == ClothStyleData.ClothStyleType.none_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sneakers 		&& cloth == ClothStyleData.ClothStyleType.funny_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.dance_shoes 	&& cloth == ClothStyleData.ClothStyleType.sport_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.high_heels 	&& cloth == ClothStyleData.ClothStyleType.casual_cloth_style) )
		{
			return GirlData.Match.good;
		}
		else if( ( shoes_style == ShoesData.ShoesStyle.none_shoes && cloth == ClothStyleData.ClothStyleType.none_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.none_shoes && cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.none_shoes && cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sport_shoes 	&& cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sport_shoes 	&& cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sneakers 		&& cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.sneakers 		&& cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.dance_shoes && cloth == ClothStyleData.ClothStyleType.none_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.dance_shoes 	&& cloth == ClothStyleData.ClothStyleType.casual_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.slippers 		&& cloth == ClothStyleData.ClothStyleType.sexy_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.slippers 		&& cloth == ClothStyleData.ClothStyleType.elegant_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.slippers 		&& cloth == ClothStyleData.ClothStyleType.sport_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.high_heels && cloth == ClothStyleData.ClothStyleType.none_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.high_heels 	&& cloth == ClothStyleData.ClothStyleType.sport_cloth_style ) ||
				( shoes_style == ShoesData.ShoesStyle.high_heels 	&& cloth == ClothStyleData.ClothStyleType.funny_cloth_style ) )
		{
			return GirlData.Match.bad;
		}
		else
		{
			return GirlData.Match.normal;
		}
	}

	/// <summary>
	/// Each background style is good for its listed programs and normal for everything else, so
	/// this never returns perfect or bad.
	/// </summary>
	public GirlData.Match evaluate_bg_board_x_program( BackgroundBoard.BackgroundBoardStyle bg_board_style, LiveProgramData.LiveProgram program )
	{
		if(
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.cam_girls ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.dota ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.lol ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.mi_ni_block ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.pubg ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||

            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_风情夜店	&& program == LiveProgramData.LiveProgram.dance ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_风情夜店	&& program == LiveProgramData.LiveProgram.sing ) ||

            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_甜心公主	&& program == LiveProgramData.LiveProgram.yoga ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_甜心公主	&& program == LiveProgramData.LiveProgram.talk ) ||

            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_温馨家居	&& program == LiveProgramData.LiveProgram.eat ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_温馨家居	&& program == LiveProgramData.LiveProgram.sleep ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_温馨家居	&& program == LiveProgramData.LiveProgram.homework ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_温馨家居	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||

            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_御宅文化	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_御宅文化	&& program == LiveProgramData.LiveProgram.fate_go ) ||

            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_大气豪奢	&& program == LiveProgramData.LiveProgram.taobao ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_大气豪奢	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
            ( bg_board_style == BackgroundBoard.BackgroundBoardStyle.背景布_大气豪奢	&& program == LiveProgramData.LiveProgram.cam_girls ) )
		{
			return GirlData.Match.good;
		}
		else
		{
			return GirlData.Match.normal;
		}
	}

	/// <summary>
	/// True when the sexy cloth style is worn with any of the listed programs; LiveData adds 50 for
	/// it and shows an extra row.
	/// </summary>
	public bool is_doing_sexy_live()
	{
		LiveProgramData.LiveProgram program = this.get_current_program().program;
		ClothStyleData.ClothStyleType cloth_style = this.get_current_cloth().style;
		if(
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.wang_zhe_rong_yao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.eat ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.game_3dm ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.fate_go ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.lol ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.homework ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.guang_bo_ti_cao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.sing ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.pubg ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.game_steam_4399 ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.dota ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.taobao ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.sleep ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.talk ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.yoga ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.tan_wan_lan_yue ) ||
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style 	&& program == LiveProgramData.LiveProgram.zhai_dance ) ||			
			( cloth_style == ClothStyleData.ClothStyleType.sexy_cloth_style		&& program == LiveProgramData.LiveProgram.dance ) )
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Cup sizes by index 0 to 5; the look score gives (index - 1) * 10.
	/// </summary>
	public enum Cup
	{
		A,
		B,
		C,
		D,
		E,
		F
	}

	/// <summary>
	/// Values feed sums directly: the arrangement score adds them, and effects multiply them by 10.
	/// </summary>
	public enum Match
	{
		bad = -1,
		normal = 0,
		good = 1,
		perfect = 2
	}

	/// <summary>
	/// With falsies installed in the room, the cup is two sizes above the natural one, so B becomes
	/// D; without a room or falsies the natural cup is returned.
	/// </summary>
	public Cup get_cup()
	{
		if( this.room_data_ref != null )
		{
			if( this.room_data_ref.facilities.get_option_data_by_style( FacilityData.Facility.falsies ).level > 0 )
			{
				return (Cup)( (int)this.attractive_ability_data.look_data.cup + 2 );
			}
			else
			{
				return this.attractive_ability_data.look_data.cup;
			}
		}
		else
		{
			return this.attractive_ability_data.look_data.cup;
		}
	}

	/// <summary>
	/// Fan bonus from the natural cup, ignoring falsies: A gives -0.1, B gives 0, and larger sizes
	/// give the index times 0.05, so C gives 0.1 and F 0.25.
	/// </summary>
	public float get_origin_cup_fan_score_inc()
	{
		if( this.attractive_ability_data.look_data.cup == GirlData.Cup.A )
		{
			return -0.1f;
		}
		else if( this.attractive_ability_data.look_data.cup == GirlData.Cup.B )
		{
			return 0;
		}
		else
		{
			return ( (int)this.attractive_ability_data.look_data.cup ) * 0.05f;
		}
	}

	/// <summary>
	/// True while the girl is in the player's wait_for_report_girls list.
	/// </summary>
	public bool is_wait_for_report()
	{
		if( Globals.self.wait_for_report_girls.Contains( this ) )
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Shortcut to the selected program's option data; most formulas in this class reach the
	/// program through it.
	/// </summary>
	public LiveProgramData get_current_program()
	{
		return this.live_programs.get_current_option_data();
	}

	public VoiceData get_current_voice()
	{
		return this.voices.get_current_option_data();
	}

	public ClothStyleData get_current_cloth()
	{
		return this.clothes.get_current_option_data();
	}
}
